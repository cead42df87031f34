/*
 * Wraps an ActiveX sliding-scale control so it can sit on a Windows Forms form. AxHost creates the
 * COM object from the class id, and AttachInterfaces caches its typed interface in ocx. Every
 * property and method then forwards to that interface after checking that ocx is set, converting
 * colors and fonts between .NET and OLE forms on the way. Events flow the other way: CreateSink
 * connects a sink object to the control's event interface through a connection point, and the
 * internal RaiseOn methods invoke the delegate fields that the public event accessors maintain.
 * Until ocx is set, each public property and method except Enabled throws
 * InvalidActiveXStateException, and warning 1591 (missing XML documentation) is suppressed for the
 * whole file.
 */
#pragma warning disable 1591

namespace AxiProfessionalLibrary {
    
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor must name the
    /// same COM class. OnClick is declared the default event, so a designer wires that event first.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e29c6b91-3542-4f37-82ce-2bfb7b8933d3}")]
    [DefaultEvent("OnClick")]
    [DesignTimeVisible(true)]
    public class AxiSlidingScaleX : AxHost {
        
        /// <summary>
        /// Typed interface to the hosted ActiveX object, assigned only in AttachInterfaces. It
        /// stays null before that runs, and stays null for good if the cast there fails; every
        /// guarded member below tests it before touching the control.
        /// </summary>
        private iProfessionalLibrary.IiSlidingScaleX ocx;
        
        /// <summary>
        /// Sink object given to the connection point in CreateSink. It is built with a reference to
        /// this control, and holding it in a field keeps it reachable for as long as this control
        /// lives.
        /// </summary>
        private AxiSlidingScaleXEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle created in CreateSink and ended in DetachSink. It is still null if
        /// CreateSink threw before the assignment finished.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Each of these delegate fields holds the subscriber list of one public event below. Null
        /// means no subscriber, which the matching RaiseOn method checks before invoking.
        /// </summary>
        private IiSlidingScaleXEvents_OnKeyUpEventHandler onKeyUpHandler;

        private IiSlidingScaleXEvents_OnKeyDownEventHandler onKeyDownHandler;

        private IiSlidingScaleXEvents_OnKeyPressEventHandler onKeyPressHandler;

        private IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;

        private IiSlidingScaleXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;

        private IiSlidingScaleXEvents_OnMouseUpEventHandler onMouseUpHandler;

        private IiSlidingScaleXEvents_OnMouseMoveEventHandler onMouseMoveHandler;

        private IiSlidingScaleXEvents_OnMouseDownEventHandler onMouseDownHandler;

        /// <summary>
        /// The double-click and click fields use plain System.EventHandler and carry
        /// System.EventArgs, unlike the eight fields above, which use event-specific delegate
        /// types.
        /// </summary>
        private System.EventHandler onDblClickHandler;

        private System.EventHandler onClickHandler;
        
        /// <summary>
        /// Hands the COM class id to AxHost, which keeps it for creating the ActiveX object. This
        /// constructor itself never assigns ocx, so the guarded members cannot be used from here.
        /// </summary>
        public AxiSlidingScaleX() : 
                base("e29c6b91-3542-4f37-82ce-2bfb7b8933d3") {
            // Registers AboutBox as the handler AxHost invokes for an about-box request. AboutBox
            // still needs ocx, so such a request throws if it arrives before AttachInterfaces has
            // succeeded.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Double forwarded unchanged, with no range check in this wrapper. Hidden designer
        /// serialization keeps the designer from writing a property assignment for it into
        /// generated form code.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double ScaleSpan {
            get {
                // Throws InvalidActiveXStateException, naming the property and the access kind,
                // whenever ocx is null. Every guarded getter, setter and method in this class
                // repeats this check with its own name and kind.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleSpan", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read straight from the ActiveX object on each call; the wrapper caches nothing,
                // so two reads can differ if the control changed the value in between.
                return this.ocx.ScaleSpan;
            }
            set {
                if ((this.ocx == null)) {
                    // The setter reports PropertySet rather than PropertyGet, so the exception
                    // tells which direction of access failed.
                    throw new AxHost.InvalidActiveXStateException("ScaleSpan", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigned as given. Rejecting or clamping the value, if it happens at all, is
                // left to the ActiveX object.
                this.ocx.ScaleSpan = value;
            }
        }
        
        /// <summary>
        /// ComAliasName marks the COM side as an unsigned OLE color. AxHost's color helpers pack
        /// red into the low byte, so Color.Red travels as 0x0000FF and Color.Blue as 0xFF0000.
        /// </summary>
        [DispId(2)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ScaleBackGroundColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleBackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The OLE value holds no alpha channel, so only red, green and blue survive a
                // round trip. A color set as FromArgb(128, 10, 20, 30) reads back with alpha 255.
                return AxHost.GetColorFromOleColor(this.ocx.ScaleBackGroundColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleBackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts before assigning. A conversion of Color.Green (0, 128, 0) yields
                // 0x008000, the green byte sitting in the middle.
                this.ocx.ScaleBackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Enum from the ActiveX library's own type, passed through without conversion. An integer
        /// cast to this enum that names no member is still sent as is.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiScaleAlignStyle ScaleAlignStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleAlignStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned exactly as the ActiveX object reports it, with no mapping.
                return this.ocx.ScaleAlignStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleAlignStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleAlignStyle = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged. The wrapper does not reject zero or negative counts, so any
        /// limit is the ActiveX object's.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No caching here: the count is fetched from the ActiveX object on every read.
                return this.ocx.TickMajorCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorCount = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions; no unit conversion happens in the wrapper.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions, under the same null guard as every other
        /// member.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorLength {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLength = value;
            }
        }
        
        /// <summary>
        /// Uses the same OLE color conversion as ScaleBackGroundColor, so alpha is dropped on the
        /// way in.
        /// </summary>
        [DispId(7)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TickMajorColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMajorColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Fonts cross the COM boundary as stdole.IFontDisp, as the alias states. The setter turns
        /// the Font into an OLE font with GetIFontFromFont, and the getter builds a
        /// System.Drawing.Font from the object the control returns.
        /// </summary>
        [DispId(8)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font TickMajorLabelFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The font is rebuilt from the control's OLE font on every read, so a change made
                // inside the ActiveX object shows up on the next read.
                return ((System.Drawing.Font)(AxHost.GetFontFromIFont(this.ocx.TickMajorLabelFont)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The converted OLE font is cast to IFontDisp because the interface property is
                // declared with that type.
                this.ocx.TickMajorLabelFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; what the control does with a negative precision is not decided
        /// in this wrapper.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorLabelPrecision {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorLabelPrecision;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLabelPrecision = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, unlike the int widths and lengths around it.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TickMajorLabelMargin {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorLabelMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLabelMargin = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; same guard-then-forward pattern as TickMajorWidth.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMidWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMidWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMidLength {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMidLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidLength = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE color form like the other color properties; alpha is lost.
        /// </summary>
        [DispId(13)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TickMidColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMidColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted between Font and IFontDisp, as TickMajorLabelFont is.
        /// </summary>
        [DispId(14)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font TickMidLabelFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Font)(AxHost.GetFontFromIFont(this.ocx.TickMidLabelFont)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidLabelFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; kept separate from TickMajorLabelPrecision, so the two can
        /// differ.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMidLabelPrecision {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMidLabelPrecision;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidLabelPrecision = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged, as TickMajorLabelMargin is.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TickMidLabelMargin {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMidLabelMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidLabelMargin = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; no lower or upper bound is applied here.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMinorCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorCount = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMinorWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorWidth = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickMinorLength {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorLength = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE color form; a color set with partial transparency reads back
        /// opaque.
        /// </summary>
        [DispId(20)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TickMinorColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMinorColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Enum passed through without conversion, like ScaleAlignStyle.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiSlidingScalePointerStyle PointerStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerStyle = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE color form like the other color properties.
        /// </summary>
        [DispId(22)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color PointerColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PointerColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; the wrapper accepts any int, including zero.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PointerSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerSize = value;
            }
        }
        
        /// <summary>
        /// Uses the same TxiOrientationSide type as ScaleOrientation, yet each property is set
        /// independently on the ActiveX object.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiOrientationSide PointerOrientation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerOrientation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerOrientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerOrientation = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE color form like the other color properties.
        /// </summary>
        [DispId(25)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color PointerLineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PointerLineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerLineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PointerLineWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerLineWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PointerLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerLineWidth = value;
            }
        }
        
        /// <summary>
        /// The only property here marked Bindable, so it is the one offered for data binding. Reads
        /// and writes still go straight to the ActiveX object, and no range check against the scale
        /// is made in this wrapper.
        /// </summary>
        [DispId(27)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Default)]
        public virtual double Position {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Fetched fresh on each read, so a bound consumer sees whatever the control
                // currently holds.
                return this.ocx.Position;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Position = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMidTicks {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMidTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMidTicks;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMidTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMidTicks = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged; it is a separate flag from ShowMidTicks.
        /// </summary>
        [DispId(29)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMidTickLabels {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMidTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMidTickLabels;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMidTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMidTickLabels = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ReverseScale {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReverseScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReverseScale = value;
            }
        }
        
        /// <summary>
        /// Uses TxiOrientation, a different enum type from the TxiOrientationSide of
        /// PointerOrientation and ScaleOrientation, so values cannot be assigned across them
        /// without a cast.
        /// </summary>
        [DispId(31)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiOrientation Orientation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Orientation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Orientation = value;
            }
        }
        
        /// <summary>
        /// Enum passed through unchanged, of the same type as PointerOrientation.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiOrientationSide ScaleOrientation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleOrientation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleOrientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleOrientation = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(33)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ScaleAntiAliasEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleAntiAliasEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleAntiAliasEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleAntiAliasEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleAntiAliasEnabled = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged; ScaleShadowColor is stored separately and is kept whatever
        /// this flag holds.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ScaleShadowEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleShadowEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleShadowEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleShadowEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleShadowEnabled = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE color form like the other color properties.
        /// </summary>
        [DispId(35)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ScaleShadowColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ScaleShadowColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleShadowColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// String forwarded as given. Null and empty strings are not checked or replaced in this
        /// wrapper.
        /// </summary>
        [DispId(36)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string TitleText {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleText = value;
            }
        }
        
        /// <summary>
        /// Double forwarded unchanged in both directions.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TitleMargin {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleMargin = value;
            }
        }
        
        /// <summary>
        /// Converted between Font and IFontDisp with the same AxHost helpers as the tick label
        /// fonts.
        /// </summary>
        [DispId(38)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font TitleFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Font)(AxHost.GetFontFromIFont(this.ocx.TitleFont)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Enum passed through without conversion.
        /// </summary>
        [DispId(39)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiAlignmentSideVertical TitleAlignment {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleAlignment;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleAlignment = value;
            }
        }
        
        /// <summary>
        /// The four outer margins are independent ints, each forwarded unchanged; setting one does
        /// not touch the others here.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMarginLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OuterMarginLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OuterMarginLeft = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMarginTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OuterMarginTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OuterMarginTop = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMarginRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OuterMarginRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OuterMarginRight = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [DispId(43)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMarginBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OuterMarginBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OuterMarginBottom = value;
            }
        }
        
        /// <summary>
        /// Kept apart from the inherited BackColor: this wrapper does not link the two, so setting
        /// one leaves the other as it was.
        /// </summary>
        [DispId(44)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BackGroundColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.BackGroundColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Hides the name of nothing in Control, and is typed with the ActiveX library's bevel
        /// enum, passed through unchanged.
        /// </summary>
        [DispId(45)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; whether AutoFrameRate overrides it is up to the ActiveX object.
        /// </summary>
        [DispId(47)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int UpdateFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateFrameRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateFrameRate = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the ActiveX object's own Visible property. The Ctl prefix keeps it from
        /// colliding with the Visible that Control already defines, which stays a separate value.
        /// </summary>
        [DispId(53)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Overrides the inherited Enabled and carries dispatch id -514, the standard COM id for
        /// the Enabled stock property. Unlike every other member here, it never throws when ocx is
        /// null.
        /// </summary>
        [Browsable(true)]
        [DispId(-514)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                // Reports the ActiveX object's value only when ocx exists and AxHost's PropsValid
                // check passes; otherwise it falls back to the inherited Control value.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The inherited value is set first, so the Control state changes even when ocx is
                // null and the ActiveX object is not updated.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Converted through OLE color form like the other color properties.
        /// </summary>
        [DispId(73)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TickMajorLabelFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMajorLabelFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLabelFontColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted through OLE color form; held apart from TickMajorLabelFontColor.
        /// </summary>
        [DispId(74)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TickMidLabelFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMidLabelFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TickMidLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMidLabelFontColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted through OLE color form; alpha is dropped on the way in.
        /// </summary>
        [DispId(75)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color TitleFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TitleFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFontColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so an assignment to it does not compile. The int is
        /// returned as the ActiveX object reports it.
        /// </summary>
        [DispId(49)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(54)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CachedDrawing {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CachedDrawing;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CachedDrawing = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged; its dispatch id lies in a different range from the scale
        /// properties but is handled the same way.
        /// </summary>
        [DispId(4205)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool OptionSaveAllProperties {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OptionSaveAllProperties;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged in both directions.
        /// </summary>
        [DispId(4206)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFrameRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFrameRate = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the ActiveX object's own Width. The Ctl prefix avoids the Width that
        /// Control already has, and this wrapper does not keep the two in step.
        /// </summary>
        [DispId(55)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the ActiveX object's own Height, separate from the inherited Control
        /// Height.
        /// </summary>
        [DispId(56)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }
        
        /// <summary>
        /// The add and remove accessors are Synchronized, so each holds a lock on this control
        /// while it rebuilds the delegate and concurrent subscribes cannot lose a handler.
        /// Subscribing never needs ocx and works before the ActiveX object exists.
        /// </summary>
        public event IiSlidingScaleXEvents_OnKeyUpEventHandler OnKeyUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns the new handler alone when the field is null, so the
                // first subscriber needs no special case.
                this.onKeyUpHandler = ((IiSlidingScaleXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.onKeyUpHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last matching occurrence. After adding A twice and
                // removing once, A stays in the list and runs once per raise; removing the only
                // handler sets the field back to null.
                this.onKeyUpHandler = ((IiSlidingScaleXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.onKeyUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized combine and remove pattern as OnKeyUp, over its own field.
        /// </summary>
        public event IiSlidingScaleXEvents_OnKeyDownEventHandler OnKeyDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onKeyDownHandler = ((IiSlidingScaleXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.onKeyDownHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onKeyDownHandler = ((IiSlidingScaleXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.onKeyDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized combine and remove pattern, over the key-press field.
        /// </summary>
        public event IiSlidingScaleXEvents_OnKeyPressEventHandler OnKeyPress {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onKeyPressHandler = ((IiSlidingScaleXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.onKeyPressHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onKeyPressHandler = ((IiSlidingScaleXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.onKeyPressHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern; its subscribers are run by RaiseOnOnBeforeNewOPCData.
        /// </summary>
        public event IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onBeforeNewOPCDataHandler = ((IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.onBeforeNewOPCDataHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onBeforeNewOPCDataHandler = ((IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.onBeforeNewOPCDataHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern; its subscribers are run by RaiseOnOnNewOPCData.
        /// </summary>
        public event IiSlidingScaleXEvents_OnNewOPCDataEventHandler OnNewOPCData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onNewOPCDataHandler = ((IiSlidingScaleXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.onNewOPCDataHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onNewOPCDataHandler = ((IiSlidingScaleXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.onNewOPCDataHandler, value)));
            }
        }
        
        /// <summary>
        /// Same synchronized combine and remove pattern, over the mouse-up field.
        /// </summary>
        public event IiSlidingScaleXEvents_OnMouseUpEventHandler OnMouseUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseUpHandler = ((IiSlidingScaleXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseUpHandler = ((IiSlidingScaleXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern, over the mouse-move field.
        /// </summary>
        public event IiSlidingScaleXEvents_OnMouseMoveEventHandler OnMouseMove {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveHandler = ((IiSlidingScaleXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveHandler = ((IiSlidingScaleXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern, over the mouse-down field.
        /// </summary>
        public event IiSlidingScaleXEvents_OnMouseDownEventHandler OnMouseDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseDownHandler = ((IiSlidingScaleXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseDownHandler = ((IiSlidingScaleXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Uses plain System.EventHandler, so handlers receive System.EventArgs rather than an
        /// event-specific object.
        /// </summary>
        public event System.EventHandler OnDblClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDblClickHandler = ((System.EventHandler)(System.Delegate.Combine(this.onDblClickHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDblClickHandler = ((System.EventHandler)(System.Delegate.Remove(this.onDblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// The default event of this control by the attribute on the class; it uses plain
        /// System.EventHandler like OnDblClick.
        /// </summary>
        public event System.EventHandler OnClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onClickHandler = ((System.EventHandler)(System.Delegate.Combine(this.onClickHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onClickHandler = ((System.EventHandler)(System.Delegate.Remove(this.onClickHandler, value)));
            }
        }
        
        /// <summary>
        /// Item methods take an int index that this wrapper passes on without a range check; any
        /// bounds rule belongs to the ActiveX object.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }
        
        /// <summary>
        /// Index and value forwarded unchanged, under the usual null guard.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }
        
        /// <summary>
        /// Returns the double reported by the ActiveX object for that index.
        /// </summary>
        public virtual double GetOPCItemOffset(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }
        
        /// <summary>
        /// Returns the double reported for that index; nothing is cached here.
        /// </summary>
        public virtual double GetOPCItemScalar(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }
        
        /// <summary>
        /// Returns the flag reported for that index, which OPCItemUpdateSuspend and
        /// OPCItemUpdateResume are named to change.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }
        
        /// <summary>
        /// quality is passed by reference, so the ActiveX call can overwrite the caller's variable
        /// while the data itself comes back as a plain object that the caller must cast.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }
        
        /// <summary>
        /// File name and compression are forwarded untouched; no path check or range check on
        /// compression is made here.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }
        
        /// <summary>
        /// Returns whatever object the ActiveX call produces; the wrapper does not convert it to a
        /// typed array.
        /// </summary>
        public virtual object GetBytesPNG(int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }
        
        /// <summary>
        /// Index forwarded unchanged under the usual null guard.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }
        
        /// <summary>
        /// Index forwarded unchanged; any renumbering of the remaining items is up to the ActiveX
        /// object.
        /// </summary>
        public virtual void OPCDeleteItem(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }
        
        /// <summary>
        /// Index and string forwarded unchanged; a null string is not replaced here.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }
        
        /// <summary>
        /// Returns the string reported for that index.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }
        
        /// <summary>
        /// Returns the flag reported for that index; OPCItemActivate and OPCItemDeactivate are
        /// named to change it.
        /// </summary>
        public virtual bool GetOPCItemActive(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }
        
        /// <summary>
        /// The value travels as a plain object, so any type conversion happens on the ActiveX side.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }
        
        /// <summary>
        /// Returns a double as reported; the wrapper does not turn it into a DateTime.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }
        
        /// <summary>
        /// Returns the same short kind of value that GetOPCItemDataNow hands back through its ref
        /// parameter.
        /// </summary>
        public virtual short GetOPCItemQuality(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }
        
        /// <summary>
        /// Returns a plain object, unlike GetOPCItemDataNow, which also yields a quality value.
        /// </summary>
        public virtual object GetOPCItemData(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }
        
        /// <summary>
        /// Index forwarded unchanged; the wrapper keeps no record of which items are suspended.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }
        
        /// <summary>
        /// Index forwarded unchanged; pairing it with OPCItemUpdateSuspend is left to the caller.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }
        
        /// <summary>
        /// All four ints and the flag are forwarded unchanged; the wrapper does not validate dC.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// File name forwarded untouched; file errors, if any, surface from the ActiveX call.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        /// <summary>
        /// File name forwarded untouched, the counterpart of LoadPropertiesFromFile.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// Returns a plain object as GetBytesPNG does, with the extra progressive flag forwarded.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returns the int reported by the ActiveX object, unchanged.
        /// </summary>
        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Index forwarded unchanged under the usual null guard.
        /// </summary>
        public virtual void OPCItemLoaded(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }
        
        /// <summary>
        /// Index and rate forwarded unchanged; no bounds are applied here.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }
        
        /// <summary>
        /// Index and flag forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }
        
        /// <summary>
        /// Index and string forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }
        
        /// <summary>
        /// Index and string forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemItemName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }
        
        /// <summary>
        /// Index and string forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }
        
        /// <summary>
        /// Index and string forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemComputerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }
        
        /// <summary>
        /// Returns the int reported for that index.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }
        
        /// <summary>
        /// Returns the flag reported for that index.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }
        
        /// <summary>
        /// Returns the string reported for that index.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }
        
        /// <summary>
        /// Returns the string reported for that index.
        /// </summary>
        public virtual string GetOPCItemItemName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }
        
        /// <summary>
        /// Returns the string reported for that index.
        /// </summary>
        public virtual string GetOPCItemServerName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }
        
        /// <summary>
        /// Returns the string reported for that index.
        /// </summary>
        public virtual string GetOPCItemComputerName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }
        
        /// <summary>
        /// Index forwarded unchanged; GetOPCItemActive reads the resulting state back.
        /// </summary>
        public virtual void OPCItemDeactivate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }
        
        /// <summary>
        /// Index forwarded unchanged under the usual null guard.
        /// </summary>
        public virtual void OPCItemActivate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }
        
        /// <summary>
        /// Takes no index and affects the whole item list held by the ActiveX object.
        /// </summary>
        public virtual void OPCRemoveAllItems() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }
        
        /// <summary>
        /// Returns the count held by the ActiveX object; the wrapper keeps no count of its own.
        /// </summary>
        public virtual int OPCItemCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }
        
        /// <summary>
        /// Returns the int the ActiveX call produces, unchanged.
        /// </summary>
        public virtual int OPCAddItem() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }
        
        /// <summary>
        /// File name, compression and progressive flag forwarded untouched.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// File name forwarded untouched.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        /// <summary>
        /// File name forwarded untouched.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        /// <summary>
        /// Forwarded with no arguments under the usual null guard.
        /// </summary>
        public virtual void ShowPropertyEditor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// The wrapper keeps no lock count, so matching calls to Lock and Unlock are left to the
        /// caller and the ActiveX object.
        /// </summary>
        public virtual void Unlock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// Forwarded with no arguments; see Unlock for how pairing is handled.
        /// </summary>
        public virtual void Lock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        /// <summary>
        /// Like Unlock, this keeps no counter, so pairing it with BeginUpdate is up to the caller.
        /// </summary>
        public virtual void EndUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        /// <summary>
        /// Forwarded with no arguments under the usual null guard.
        /// </summary>
        public virtual void BeginUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// Forwarded with no arguments under the usual null guard.
        /// </summary>
        public virtual void RepaintAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// This is the method registered as the about-box delegate in the constructor, so it is
        /// reached both from that request and by direct calls.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It builds the sink around this control and connects
        /// it to the IiSlidingScaleXEvents connection point of ocx. Any exception, such as ocx
        /// being null or not offering that interface, is discarded, leaving cookie null and no
        /// connection made.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxiSlidingScaleXEventMulticaster(this);
                // The sink must exist before this line, because the cookie constructor receives
                // it; the event interface type tells the connection point which outgoing interface
                // to connect.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiSlidingScaleXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to unhook events. If CreateSink never set cookie, Disconnect is called
        /// on null and the resulting exception is discarded, so detaching then does nothing.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists; GetOcx returns it and the cast yields
        /// the typed interface. If the cast throws, the exception is discarded and ocx stays null,
        /// so every guarded member keeps throwing InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((iProfessionalLibrary.IiSlidingScaleX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Runs the subscribers in the order they were added, passing sender and event object as
        /// received. Nothing in this class calls these internal methods, so callers are elsewhere
        /// in this assembly; an exception from a handler propagates and skips the handlers after
        /// it.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiSlidingScaleXEvents_OnKeyUpEvent e) {
            if ((this.onKeyUpHandler != null)) {
                this.onKeyUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke as RaiseOnOnKeyUp, over the key-down field.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiSlidingScaleXEvents_OnKeyDownEvent e) {
            if ((this.onKeyDownHandler != null)) {
                this.onKeyDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, over the key-press field.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiSlidingScaleXEvents_OnKeyPressEvent e) {
            if ((this.onKeyPressHandler != null)) {
                this.onKeyPressHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke; the event object reaches handlers unchanged, so any field a
        /// handler changes is visible to whoever raised the event.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent e) {
            if ((this.onBeforeNewOPCDataHandler != null)) {
                this.onBeforeNewOPCDataHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, over the new-data field.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiSlidingScaleXEvents_OnNewOPCDataEvent e) {
            if ((this.onNewOPCDataHandler != null)) {
                this.onNewOPCDataHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, over the mouse-up field.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiSlidingScaleXEvents_OnMouseUpEvent e) {
            if ((this.onMouseUpHandler != null)) {
                this.onMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, over the mouse-move field.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiSlidingScaleXEvents_OnMouseMoveEvent e) {
            if ((this.onMouseMoveHandler != null)) {
                this.onMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke, over the mouse-down field.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiSlidingScaleXEvents_OnMouseDownEvent e) {
            if ((this.onMouseDownHandler != null)) {
                this.onMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke; handlers receive plain System.EventArgs.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.onDblClickHandler != null)) {
                this.onDblClickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invoke for the default event; with no subscriber it returns without
        /// doing anything.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.onClickHandler != null)) {
                this.onClickHandler(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
