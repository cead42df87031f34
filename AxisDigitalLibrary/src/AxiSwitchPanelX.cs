/*
 * Wraps a COM switch-panel control so Windows Forms code can host it like an ordinary control.
 * AxHost creates the COM object from the class id. AttachInterfaces then stores it in ocx as
 * IiSwitchPanelX, and CreateSink connects an event sink to it. Each property and method first
 * checks that ocx is set and throws InvalidActiveXStateException if not. Otherwise it forwards the
 * call, converting colors and fonts between .NET and OLE types where needed. Events travel the
 * other way: the sink receives COM notifications, and the internal RaiseOn methods pass them to
 * any .NET subscribers of the matching event.
 */
namespace AxisDigitalLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using isDigitalLibrary;

    /// <summary>
    /// Marks the wrapper as visible in designers. The DefaultEvent attribute means double-clicking
    /// it in the forms designer wires a handler for OnPositionChange.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("OnPositionChange")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{8fb1df7e-747f-44ca-a5ae-6b0082f299b2}")]
    public class AxiSwitchPanelX : AxHost
    {
        /// <summary>
        /// Typed reference to the hosted COM object. It stays null until AttachInterfaces succeeds,
        /// and almost every member below tests it before use.
        /// </summary>
        private IiSwitchPanelX ocx;
        /// <summary>
        /// Sink object created in CreateSink and given this wrapper instance; it is the object
        /// registered with the COM control's event connection point.
        /// </summary>
        private AxiSwitchPanelXEventMulticaster eventMulticaster;
        /// <summary>
        /// Result of connecting the sink. DetachSink calls Disconnect on it, and it remains null if
        /// the connection in CreateSink threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        #region Event Delegates and Event Declarations
        /// <summary>
        /// Each event below is a plain .NET event that is only raised through the matching internal
        /// RaiseOn method in the Delegates region, which skips the call when nobody has subscribed.
        /// </summary>
        public event System.EventHandler OnPositionChangeFinished;
        /// <summary>
        /// Key and mouse events use delegate types from isDigitalLibrary whose argument objects
        /// carry the data the COM event supplies, rather than the Windows Forms KeyEventArgs or
        /// MouseEventArgs.
        /// </summary>
        public event IiSwitchPanelXEvents_OnKeyUpEventHandler OnKeyUp;
        public event IiSwitchPanelXEvents_OnKeyDownEventHandler OnKeyDown;
        public event IiSwitchPanelXEvents_OnKeyPressEventHandler OnKeyPress;
        public event IiSwitchPanelXEvents_OnMouseUpEventHandler OnMouseUp;
        public event IiSwitchPanelXEvents_OnMouseMoveEventHandler OnMouseMove;
        public event IiSwitchPanelXEvents_OnMouseDownEventHandler OnMouseDown;
        /// <summary>
        /// The two data events pass argument objects defined in isDigitalLibrary; their contents
        /// are set by the COM control, not by this wrapper.
        /// </summary>
        public event IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;
        public event IiSwitchPanelXEvents_OnNewOPCDataEventHandler OnNewOPCData;
        /// <summary>
        /// Click and double-click carry only EventArgs, so handlers needing the pointer position
        /// must track it through OnMouseDown or OnMouseMove.
        /// </summary>
        public event System.EventHandler OnDblClick;
        public event System.EventHandler OnClick;
        public event System.EventHandler OnPositionChangeUser;
        /// <summary>
        /// OnPositionChange is the event the DefaultEvent attribute names, so renaming it requires
        /// changing that attribute as well.
        /// </summary>
        public event System.EventHandler OnPositionChange;
        #endregion
        /// <summary>
        /// Only records the class id with AxHost. The COM object does not exist yet, so ocx is null
        /// right after construction and the guarded members throw until AxHost attaches the
        /// interfaces.
        /// </summary>
        public AxiSwitchPanelX() : 
                base("8fb1df7e-747f-44ca-a5ae-6b0082f299b2")
        {
            // Registers AboutBox with AxHost's about-box support. Invoking it before the COM
            // object is attached throws InvalidActiveXStateException from AboutBox itself.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region Property Definitions
        /// <summary>
        /// Hidden keeps the designer from writing a separate assignment for this property; its
        /// value is kept in the control state that AxHost persists. DispId 1 ties it to the
        /// matching dispatch member of the COM interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string PositionCaption1
        {
            get
            {
                // A null ocx means no COM instance is attached. The exception names the property
                // and the PropertyGet kind, so a caller can tell which access failed and in which
                // direction.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Strings pass straight through; interop marshals the COM string to a .NET string
                // with no conversion in this wrapper.
                return ocx.PositionCaption1;
            }
            set
            {
                // The setter has its own guard and reports PropertySet, so a failed write is
                // distinguishable from a failed read.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionCaption1 = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as PositionCaption1, bound to dispatch id 2. The wrapper does
        /// not check whether this caption is shown for the current PositionCount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string PositionCaption2
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionCaption2;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionCaption2 = value;
            }
        }

        /// <summary>
        /// Third caption, dispatch id 3. Like the other two, any length or content limits are
        /// applied by the COM control, not here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual string PositionCaption3
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionCaption3;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCaption3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionCaption3 = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side types this property as stdole.IFontDisp, while
        /// .NET callers see a System.Drawing.Font; the accessors convert on every access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font PanelFontInactive
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontInactive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Builds a System.Drawing.Font from the OLE font on each read. Font is immutable,
                // so to change the panel font a caller must assign a new Font, not alter the
                // returned one.
                return AxHost.GetFontFromIFont(ocx.PanelFontInactive);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontInactive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns an object, so it is cast to IFontDisp to match the
                // interface property's declared type before assignment.
                ocx.PanelFontInactive = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }

        /// <summary>
        /// Same conversion as PanelFontInactive, bound to dispatch id 5. The two fonts are
        /// independent properties; setting one does not change the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font PanelFontActive
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read converts afresh, so the returned Font reflects the COM control's
                // current font at the moment of the call.
                return AxHost.GetFontFromIFont(ocx.PanelFontActive);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelFontActive = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }

        /// <summary>
        /// ComAliasName System.UInt32 shows the COM side stores this color as an unsigned OLE color
        /// value, which the accessors convert to and from System.Drawing.Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PanelBackGroundColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelBackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor decodes the OLE value. For example, 0x000000FF, with red in
                // the low byte, becomes Color.Red.
                return AxHost.GetColorFromOleColor(ocx.PanelBackGroundColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelBackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor encodes the other way. For example, Color.Red (ARGB
                // FFFF0000) is sent as 0x000000FF, because an OLE color stores red in the lowest
                // byte and has no alpha channel.
                ocx.PanelBackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Doubles pass through unchanged. No range check is made here, so any limit on the margin
        /// is enforced by the COM control, if at all.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual double PanelMarginTop
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanelMarginTop;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelMarginTop = value;
            }
        }

        /// <summary>
        /// Forwarded like PanelMarginTop under dispatch id 8, with no validation in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual double PanelMarginRow
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginRow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanelMarginRow;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginRow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelMarginRow = value;
            }
        }

        /// <summary>
        /// Forwarded under dispatch id 9; together with the other two margins it is interpreted
        /// entirely by the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual double PanelMarginBottom
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PanelMarginBottom;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelMarginBottom = value;
            }
        }

        /// <summary>
        /// The wrapper does not relate this count to Position or to the three caption properties.
        /// Any clamping that follows a change happens inside the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual int PositionCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionCount;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionCount = value;
            }
        }

        /// <summary>
        /// Bindable with default support, so data-binding infrastructure may treat Position as a
        /// bindable value. Like the other properties, it is hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        [Bindable(BindableSupport.Default)]
        public virtual int Position
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the COM control's integer position as is; whether positions start at
                // zero or one is decided by the control.
                return ocx.Position;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A write is forwarded directly. Whether a programmatic change raises
                // OnPositionChange is up to the COM control, since the wrapper raises events only
                // when the sink reports them.
                ocx.Position = value;
            }
        }

        /// <summary>
        /// One of several color properties converted through OLE color values, as with
        /// PanelBackGroundColor; dispatch id 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color KnobOuterColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobOuterColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Uses the same OLE-to-.NET color decoding as the other color getters, so system
                // colors and plain RGB values both round-trip through AxHost's helpers.
                return AxHost.GetColorFromOleColor(ocx.KnobOuterColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobOuterColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobOuterColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Converted like KnobOuterColor under dispatch id 13. The wrapper keeps no cached copy, so
        /// every read queries the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color KnobInnerColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobInnerColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.KnobInnerColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobInnerColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobInnerColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Dispatch id 14; same conversion pair, with failures before attachment reported as
        /// InvalidActiveXStateException naming KnobHandleColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color KnobHandleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobHandleColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.KnobHandleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobHandleColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobHandleColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Integer forwarded as is. No lower or upper bound is checked in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual int KnobHandleWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobHandleWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KnobHandleWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobHandleWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobHandleWidth = value;
            }
        }

        /// <summary>
        /// Forwarded directly. How it interacts with KnobRadiusAutoSize is decided by the COM
        /// control; the wrapper does not enforce any relationship between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual int KnobRadius
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobRadius", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KnobRadius;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobRadius", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobRadius = value;
            }
        }

        /// <summary>
        /// Integer margin forwarded under dispatch id 17 with no validation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual int KnobSideMargin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobSideMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KnobSideMargin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobSideMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobSideMargin = value;
            }
        }

        /// <summary>
        /// Boolean forwarded under dispatch id 18. The wrapper never recomputes KnobRadius when
        /// this changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual bool KnobRadiusAutoSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobRadiusAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KnobRadiusAutoSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KnobRadiusAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KnobRadiusAutoSize = value;
            }
        }

        /// <summary>
        /// Uses the enum type TxiSwitchPanelMouseControlStyle from isDigitalLibrary, so callers
        /// pick a value from that type and it is passed through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual isDigitalLibrary.TxiSwitchPanelMouseControlStyle MouseControlStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseControlStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseControlStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseControlStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseControlStyle = value;
            }
        }

        /// <summary>
        /// Typed with TxiSwitchPanelBorderStyle from isDigitalLibrary rather than the Windows Forms
        /// BorderStyle enum, so the two cannot be assigned to each other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual isDigitalLibrary.TxiSwitchPanelBorderStyle BorderStyle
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
        /// Converted through OLE color values like the other color properties; dispatch id 21.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackGroundColorTop
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColorTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.BackGroundColorTop);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColorTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BackGroundColorTop = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Dispatch id 22. It is separate from BackGroundColorTop and from PanelBackGroundColor;
        /// each is set on its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackGroundColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Integer forwarded under dispatch id 23. Its relation to AutoFrameRate is handled inside
        /// the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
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
        /// The Ctl prefix keeps this distinct from the inherited Control.Visible. It reads and
        /// writes the COM control's own Visible property, not the host window's visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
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
        /// Overrides the inherited Control.Enabled rather than adding a new property, and binds to
        /// dispatch id -514, the standard stock Enabled id. Unlike the other properties, it never
        /// throws when ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Reads from the COM object only when it is attached and AxHost's PropsValid
                // allows property access; otherwise it falls back to the host's own flag. For
                // example, before attachment ocx is null, so the base value is returned.
                if (((ocx != null) 
                            && PropsValid()))
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host flag is updated first and unconditionally, so the value is not lost
                // when no COM object exists yet. For example, setting false before attachment
                // changes only the host, and this setter does not push it to the COM control
                // later.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Boolean option forwarded under dispatch id 54. Its effect on what SavePropertiesToFile
        /// or state persistence writes is decided by the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(54)]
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

        /// <summary>
        /// Text color for one panel state, converted through OLE color values; paired with
        /// PanelFontInactive but set independently.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(55)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PanelFontInactiveColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.PanelFontInactiveColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelFontInactiveColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Dispatch id 56; converted like PanelFontInactiveColor and independent of it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(56)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PanelFontActiveColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.PanelFontActiveColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PanelFontActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PanelFontActiveColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Read-only, so there is no setter and no PropertySet guard. The value is whatever integer
        /// the COM control reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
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
        /// Boolean forwarded under dispatch id 4206. The wrapper does not link it to
        /// UpdateFrameRate.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4206)]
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
        /// Distinct from the inherited Control.Width. It forwards to the COM control's own Width,
        /// so setting it does not resize the host window through Windows Forms layout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(59)]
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

        /// <summary>
        /// Same as CtlWidth but for the COM control's Height; units are whatever the COM control
        /// uses.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(60)]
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

        #endregion

        #region Method Definitions
        /// <summary>
        /// Like the other OPC item methods, it takes an item index that the wrapper does not
        /// validate. An out-of-range index is handled by the COM control, and a failure it reports
        /// comes back through interop as an exception.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemOffset(index, value);
        }

        /// <summary>
        /// Forwarded unchanged. How the scalar and the offset from SetOPCItemOffset combine with
        /// incoming values is determined by the COM control.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemScalar(index, value);
        }

        /// <summary>
        /// Returns the offset the COM control holds for the index; nothing is cached on the .NET
        /// side.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemOffset(index);
        }

        /// <summary>
        /// Counterpart of SetOPCItemScalar, read straight from the COM control on each call.
        /// </summary>
        public virtual double GetOPCItemScalar(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemScalar(index);
        }

        /// <summary>
        /// Reports the state changed by OPCItemUpdateSuspend and OPCItemUpdateResume for the given
        /// index.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by reference so the COM control can write the item's quality into the
        /// caller's variable. The returned value is an object holding whatever value the control
        /// supplied, so the caller must cast it.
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
        /// The file name and compression level go straight to the COM control, which does the file
        /// writing; file errors surface from that call.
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
        /// Returns the image as an object rather than a typed array, so callers cast it to the type
        /// interop actually delivers.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// Forwarded with the index unchecked; see GetOPCItemActive and GetOPCItemUpdateSuspended
        /// to observe the resulting state.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Forwarded directly. Callers iterating by index can re-read OPCItemCount afterwards
        /// rather than relying on a count taken earlier.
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
        /// Index and name forwarded unchanged; the wrapper keeps no copy of the group name.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemGroupName(index, value);
        }

        /// <summary>
        /// Reads the group name back from the COM control for the given index.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Boolean read from the COM control; it reflects OPCItemActivate, OPCItemDeactivate and
        /// OPCItemActivateSuspend calls made through this wrapper or elsewhere.
        /// </summary>
        public virtual bool GetOPCItemActive(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemActive(index);
        }

        /// <summary>
        /// value is an object, so interop passes it to the COM control as a variant of whatever
        /// type the caller supplies.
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
        /// Returns the raw double from the COM control; no conversion to DateTime is done here.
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
        /// Quality as a short, the same type GetOPCItemDataNow writes into its ref parameter.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemQuality(index);
        }

        /// <summary>
        /// Returns only the value, unlike GetOPCItemDataNow, which also fills in the quality.
        /// </summary>
        public virtual object GetOPCItemData(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemData(index);
        }

        /// <summary>
        /// Pairs with OPCItemUpdateResume; the suspended state can be read back through
        /// GetOPCItemUpdateSuspended.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateSuspend(index);
        }

        /// <summary>
        /// Reverses OPCItemUpdateSuspend for the given index, inside the COM control.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateResume(index);
        }

        /// <summary>
        /// The device context is passed as an int, exactly as the COM interface declares it. x, y
        /// and transparent are forwarded without adjustment.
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
        /// Forwarded to the COM control, which opens its own editor; the wrapper takes no part in
        /// the UI.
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
        /// Returns the integer the COM control produces; the wrapper does not interpret it.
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
        /// Also the target of the about-box delegate registered in the constructor, so the
        /// designer's about action ends up here and throws if nothing is attached.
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
        /// The COM control opens and parses the file; properties changed that way are not cached on
        /// the .NET side, so later property reads return the loaded values.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadPropertiesFromFile(fileName);
        }

        /// <summary>
        /// Counterpart of LoadPropertiesFromFile; the file writing happens in the COM control.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// Like GetBytesPNG, the JPEG data comes back as an object that the caller must cast.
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
        /// All three arguments go straight to the COM control, which writes the file.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        /// <summary>
        /// Takes only a file name; no compression setting is passed for this format.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// Forwarded directly. Any pairing with BeginUpdate is enforced inside the COM control, not
        /// counted by this wrapper.
        /// </summary>
        public virtual void EndUpdate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUpdate();
        }

        /// <summary>
        /// Forwarded directly. The wrapper keeps no update depth, so it cannot detect an unmatched
        /// EndUpdate.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BeginUpdate();
        }

        /// <summary>
        /// Index and rate forwarded unchanged; GetOPCItemUpdateRate reads the value back.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemUpdateRate(index, value);
        }

        /// <summary>
        /// Boolean forwarded per index; read back with GetOPCItemAutoConnect.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemAutoConnect(index, value);
        }

        /// <summary>
        /// Each setter from here to SetOPCItemComputerName stores one string setting for an item
        /// index. Each has a matching getter further down.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemPropertyName(index, value);
        }

        /// <summary>
        /// Forwarded unchanged to the COM control under the same index convention as the other OPC
        /// item members.
        /// </summary>
        public virtual void SetOPCItemItemName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemItemName(index, value);
        }

        /// <summary>
        /// Forwarded unchanged; pairs with GetOPCItemServerName.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemServerName(index, value);
        }

        /// <summary>
        /// Forwarded unchanged; pairs with GetOPCItemComputerName.
        /// </summary>
        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemComputerName(index, value);
        }

        /// <summary>
        /// Reads back the rate set by SetOPCItemUpdateRate, straight from the COM control.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateRate(index);
        }

        /// <summary>
        /// Reads back the flag set by SetOPCItemAutoConnect.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemAutoConnect(index);
        }

        /// <summary>
        /// Reads back the string set by SetOPCItemPropertyName.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemPropertyName(index);
        }

        /// <summary>
        /// Reads back the string set by SetOPCItemItemName.
        /// </summary>
        public virtual string GetOPCItemItemName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemItemName(index);
        }

        /// <summary>
        /// Reads back the string set by SetOPCItemServerName.
        /// </summary>
        public virtual string GetOPCItemServerName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemServerName(index);
        }

        /// <summary>
        /// Reads back the string set by SetOPCItemComputerName.
        /// </summary>
        public virtual string GetOPCItemComputerName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemComputerName(index);
        }

        /// <summary>
        /// Forwarded with the index unchecked; its effect is defined by the COM control.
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
        /// Counterpart of OPCItemActivate; GetOPCItemActive reflects the result.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemDeactivate(index);
        }

        /// <summary>
        /// Forwarded directly; GetOPCItemActive reads the resulting state.
        /// </summary>
        public virtual void OPCItemActivate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivate(index);
        }

        /// <summary>
        /// Clears items inside the COM control. Indexes held by callers from before the call cannot
        /// be assumed valid afterwards.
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
        /// A method rather than a property, so each call queries the COM control for the current
        /// count.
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
        /// Returns the integer the COM control produces for the new item; callers use that value,
        /// not a count they track themselves.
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
        /// Forwarded like the other image-saving methods; the COM control writes the file.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToMetaFile(fileName);
        }

        /// <summary>
        /// Forwarded directly; the wrapper does not call Invalidate on the host control.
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
        /// Forwarded directly; pairs with Lock, and the wrapper keeps no lock count.
        /// </summary>
        public virtual void Unlock()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Unlock();
        }

        /// <summary>
        /// Forwarded directly; what it blocks is decided by the COM control.
        /// </summary>
        public virtual void Lock()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Lock();
        }
        #endregion

        /// <summary>
        /// AxHost calls this to hook COM events. It hands ocx to ConnectionPointCookie, so it
        /// relies on AttachInterfaces having set ocx. Any exception is swallowed, so if connecting
        /// fails no error surfaces and the .NET events are simply never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before connecting, so eventMulticaster may be set even when
                // the connection below throws and cookie stays null.
                eventMulticaster = new AxiSwitchPanelXEventMulticaster(this);
                // Looks up the COM control's connection point for the IiSwitchPanelXEvents
                // interface and registers the sink on it, so COM notifications reach the sink.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(isDigitalLibrary.IiSwitchPanelXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to unhook events. The catch also covers a null cookie left by a failed
        /// CreateSink, making detaching a silent no-op in that case.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Stops event delivery from the COM control to the sink; afterwards none of the
                // .NET events fire.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the underlying object,
        /// which is cast to the typed interface. If the cast throws, the catch leaves ocx null, and
        /// every guarded member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((IiSwitchPanelX)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        #region Delegates 
        /// <summary>
        /// Each RaiseOn method is internal, so only code in this assembly can call it; the sink
        /// created in CreateSink is given this instance. The null check makes the call a no-op when
        /// there are no subscribers. Both sender and e are passed through unchanged.
        /// </summary>
        internal void RaiseOnOnPositionChangeFinished(object sender, System.EventArgs e)
        {
            if ((this.OnPositionChangeFinished != null))
            {
                this.OnPositionChangeFinished(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the key-up argument object from isDigitalLibrary to subscribers as is; no
        /// translation to Windows Forms key types.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked pattern for key-down; handlers run in subscription order through the
        /// multicast delegate.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnKeyPress only when a handler is attached; otherwise the notification is
        /// dropped.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-up arguments are forwarded unchanged; coordinates are whatever the COM event
        /// supplied.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }
        
        /// <summary>
        /// Forwarded on each mouse-move notification the sink passes on, so handlers here run as
        /// often as those notifications arrive.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for mouse-down; the argument type comes from isDigitalLibrary.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the argument object through by reference, so any change a handler makes to it is
        /// visible to the code that created it.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnBeforeNewOPCData != null))
            {
                this.OnBeforeNewOPCData(sender, e);
            }
        }
        
        /// <summary>
        /// Raised after OnBeforeNewOPCData only if the COM control orders its notifications that
        /// way; this method just forwards whatever it is given.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, isDigitalLibrary.IiSwitchPanelXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnNewOPCData != null))
            {
                this.OnNewOPCData(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs forwarded; no position data is available to handlers.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Raises this wrapper's own OnClick event, separate from the inherited Control.Click,
        /// which this method does not raise.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwarded when the sink reports a position change attributed to the user, separate from
        /// the general OnPositionChange below.
        /// </summary>
        internal void RaiseOnOnPositionChangeUser(object sender, System.EventArgs e)
        {
            if ((this.OnPositionChangeUser != null))
            {
                this.OnPositionChangeUser(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the designer's default event; subscribers added by double-clicking in the
        /// designer are called from here.
        /// </summary>
        internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
        {
            if ((this.OnPositionChange != null))
            {
                this.OnPositionChange(sender, e);
            }
        }
        #endregion
    }
}
