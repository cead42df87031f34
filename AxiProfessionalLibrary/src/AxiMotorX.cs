/*
 * Hosts an ActiveX control as a Windows Forms control by deriving from AxHost. AxHost creates the
 * control from the class id and then calls AttachInterfaces, which stores the control's typed
 * interface in ocx. The public properties and methods, except Enabled, first check that ocx is set
 * and throw InvalidActiveXStateException if it is not. Otherwise they forward the call, and colour
 * properties convert between System.Drawing.Color and the OLE colour integer on the way. Events
 * flow the other way: CreateSink connects an AxiMotorXEventMulticaster to the control's
 * IiMotorXEvents connection point, and DetachSink cuts that link when AxHost tears the control
 * down.
 */
namespace AxiProfessionalLibrary {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using iProfessionalLibrary;
    
    
    /// <summary>
    /// AxHost reads this class id to locate the control type. It is the same string passed to the
    /// base constructor below, so the two must be changed together.
    /// </summary>
    [AxHost.Clsid("{08b5711a-1646-4d25-9457-1dcf5993a6b6}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("OnNewOPCData")]
    public class AxiMotorX : AxHost {
        
        /// <summary>
        /// Built in CreateSink with a reference to this host, and used as the sink object handed to
        /// the connection point. It stays null until then, or if its construction throws.
        /// </summary>
        private AxiMotorXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the connection made in CreateSink, and DetachSink calls Disconnect on it. It stays
        /// null if CreateSink threw before the assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Typed view of the live control, set in AttachInterfaces. It is null before the control
        /// is created, and also if the cast there failed. Every throwing guard below tests this
        /// field.
        /// </summary>
        private IiMotorX ocx;
        
        /// <summary>
        /// Each of these delegate fields backs one public event declared further down and is null
        /// while no handler is attached. The matching RaiseOn method tests for that null before
        /// invoking.
        /// </summary>
        private IiMotorXEvents_OnKeyUpEventHandler onKeyUpEvent;
        
        private IiMotorXEvents_OnKeyDownEventHandler onKeyDownEvent;
        
        private IiMotorXEvents_OnKeyPressEventHandler onKeyPressEvent;
        
        private IiMotorXEvents_OnMouseUpEventHandler onMouseUpEvent;
        
        private IiMotorXEvents_OnMouseMoveEventHandler onMouseMoveEvent;
        
        private IiMotorXEvents_OnMouseDownEventHandler onMouseDownEvent;
        
        /// <summary>
        /// The two click events carry plain EventArgs, so they use EventHandler rather than an
        /// interface-specific delegate type.
        /// </summary>
        private EventHandler onDblClickEvent;
        
        private EventHandler onClickEvent;
        
        private IiMotorXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataEvent;
        
        private IiMotorXEvents_OnNewOPCDataEventHandler onNewOPCDataEvent;
        
        /// <summary>
        /// Passes the class id as a string to AxHost, which creates the control later rather than
        /// in this constructor. Until then, every member that needs ocx throws.
        /// </summary>
        public AxiMotorX() : 
                base("08b5711a-1646-4d25-9457-1dcf5993a6b6") {
            // Registers AboutBox so that an about-box request made through AxHost reaches the
            // control. AboutBox itself throws if ocx is still null when the request arrives.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Each DispId value ties a property to the control's dispatch id, so changing one would
        /// bind the property to a different member. Hidden serialization keeps the designer from
        /// writing these settings into the form's setup code.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PipeShowLeft {
            get {
                // Reading before the control exists raises InvalidActiveXStateException marked as
                // a property get, rather than letting a NullReferenceException escape from the ocx
                // access.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PipeShowLeft;
            }
            set {
                // The setter has its own guard marked PropertySet, so the exception records which
                // direction of access failed.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PipeShowLeft = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PipeShowTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PipeShowTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PipeShowTop = value;
            }
        }
        
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PipeShowRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PipeShowRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PipeShowRight = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PipeShowBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PipeShowBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeShowBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PipeShowBottom = value;
            }
        }
        
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BaseShow {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseShow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseShow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseShow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BaseShow = value;
            }
        }
        
        /// <summary>
        /// TxiMotorBaseStyle comes from the imported interop library and passes to and from the
        /// control with no conversion.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiMotorBaseStyle BaseStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BaseStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BaseStyle = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the control keeps this colour as an unsigned 32-bit OLE
        /// colour, while callers of this property work with System.Drawing.Color.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BladeColor1 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's OLE colour to a Color. OLE colours keep red in the low
                // byte, so a stored 0x000000FF comes back as R=255, G=0, B=0.
                return AxHost.GetColorFromOleColor(this.ocx.BladeColor1);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the Color back to an OLE colour before storing it. The alpha channel is
                // not carried, so a half-transparent red and an opaque red both become 0x000000FF.
                this.ocx.BladeColor1 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BladeColor2 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.BladeColor2);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Uses the same Color-to-OLE conversion as BladeColor1, so alpha is lost here as
                // well.
                this.ocx.BladeColor2 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BladeColor3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.BladeColor3);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BladeColor3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BladeColor3 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The int is forwarded as is. No range is enforced in this class, so any limit on the
        /// value comes from the control.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FanSequence {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanSequence", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FanSequence;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanSequence", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FanSequence = value;
            }
        }
        
        /// <summary>
        /// FanOn is the only property in this class carrying a Bindable attribute, and that
        /// attribute uses the Default setting.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Default)]
        public virtual bool FanOn {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanOn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FanOn;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanOn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FanOn = value;
            }
        }
        
        /// <summary>
        /// No unit or minimum is checked here, so zero or negative values reach the control
        /// unchanged.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FanInterval {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FanInterval;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FanInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FanInterval = value;
            }
        }
        
        /// <summary>
        /// The property name, including its capital G, must match the interface member it forwards
        /// to. Colours are converted in the same way as the blade colours.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackGroundColor {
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
        /// Unlike the other properties, this one overrides Control.Enabled and never throws. A form
        /// can therefore read and set it before the control exists.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                // The control is asked only once it exists and AxHost reports its properties as
                // valid. Otherwise the Control base value is returned, which is the value the
                // setter last stored.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The base value is set first, so the host window's enabled state changes even
                // when ocx is null. The value then reaches the control only if the control already
                // exists at that moment.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this property from the property grid, but code can still read and
        /// write it, subject to the same null guard.
        /// </summary>
        [Browsable(false)]
        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle BorderStyle {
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
        /// Named CtlVisible because Control already defines Visible. This property reads and writes
        /// the control's own visibility, which can differ from the host window's Visible.
        /// </summary>
        [DispId(58)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        [DispId(59)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        [DispId(60)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        [DispId(61)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Reads the control's own Width, not the host window's Width. The value is passed through
        /// without any unit conversion in this class.
        /// </summary>
        [DispId(85)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Like CtlWidth, this is the control's own Height and is kept separate from
        /// Control.Height.
        /// </summary>
        [DispId(86)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Read-only: no setter is declared, so code that assigns to it does not compile. The int
        /// comes straight from the control.
        /// </summary>
        [DispId(89)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color PipeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PipeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PipeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PipeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Synchronized makes add and remove lock on this instance, so two threads subscribing at
        /// once cannot lose a handler. Combine adds a handler again even if it is already present,
        /// and that handler then runs twice per event.
        /// </summary>
        public event IiMotorXEvents_OnKeyUpEventHandler OnKeyUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyUpEvent = ((IiMotorXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.onKeyUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove drops the last matching occurrence. Removing a handler that was never
                // added leaves the list unchanged, and removing the only handler leaves the field
                // null.
                this.onKeyUpEvent = ((IiMotorXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.onKeyUpEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnKeyDownEventHandler OnKeyDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyDownEvent = ((IiMotorXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.onKeyDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onKeyDownEvent = ((IiMotorXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.onKeyDownEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnKeyPressEventHandler OnKeyPress {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyPressEvent = ((IiMotorXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.onKeyPressEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onKeyPressEvent = ((IiMotorXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.onKeyPressEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnMouseUpEventHandler OnMouseUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseUpEvent = ((IiMotorXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseUpEvent = ((IiMotorXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnMouseMoveEventHandler OnMouseMove {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveEvent = ((IiMotorXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveEvent = ((IiMotorXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnMouseDownEventHandler OnMouseDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseDownEvent = ((IiMotorXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseDownEvent = ((IiMotorXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownEvent, value)));
            }
        }
        
        /// <summary>
        /// This is a separate event from Control.DoubleClick, and attaching a handler to one does
        /// not attach it to the other.
        /// </summary>
        public event EventHandler OnDblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onDblClickEvent = ((EventHandler)(System.Delegate.Combine(this.onDblClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onDblClickEvent = ((EventHandler)(System.Delegate.Remove(this.onDblClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control.Click in the same way: handlers added here are held only in
        /// onClickEvent.
        /// </summary>
        public event EventHandler OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onClickEvent = ((EventHandler)(System.Delegate.Combine(this.onClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onClickEvent = ((EventHandler)(System.Delegate.Remove(this.onClickEvent, value)));
            }
        }

        /// <summary>
        /// Whatever a handler can read or change is defined by
        /// IiMotorXEvents_OnBeforeNewOPCDataEvent, not by this class, which only stores and invokes
        /// the handlers.
        /// </summary>
        public event IiMotorXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onBeforeNewOPCDataEvent = ((IiMotorXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.onBeforeNewOPCDataEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onBeforeNewOPCDataEvent = ((IiMotorXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.onBeforeNewOPCDataEvent, value)));
            }
        }
        
        public event IiMotorXEvents_OnNewOPCDataEventHandler OnNewOPCData {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onNewOPCDataEvent = ((IiMotorXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.onNewOPCDataEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onNewOPCDataEvent = ((IiMotorXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.onNewOPCDataEvent, value)));
            }
        }

        /// <summary>
        /// Like every OPC item method below, this passes index to the control unchecked. A bad
        /// index fails inside the control, not in this class.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }

        public virtual void SetOPCItemScalar(int index, double value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }

        public virtual double GetOPCItemOffset(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }

        public virtual double GetOPCItemScalar(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }

        public virtual bool GetOPCItemUpdateSuspended(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by ref, so after the call the caller's variable holds whatever the
        /// control wrote back. The data itself is returned boxed as object.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }

        /// <summary>
        /// fileName and compression go straight through to the control. No path or range check is
        /// done in this class, and any failure surfaces from the interop call.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Returns the control's result typed as object, so the caller must cast it to the type the
        /// control actually supplies.
        /// </summary>
        public virtual object GetBytesPNG(int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }

        public virtual void OPCItemActivateSuspend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Forwards the delete only. This class keeps no table of item indexes, so it cannot adjust
        /// indexes that callers are still holding.
        /// </summary>
        public virtual void OPCDeleteItem(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }

        public virtual void SetOPCItemGroupName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }

        public virtual string GetOPCItemGroupName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }

        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }

        public virtual void ShowPropertyEditor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// This method is also reached through the delegate registered in the constructor, and that
        /// path throws as well if the control has not been created yet.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Reading the file happens inside the control. Errors come back as exceptions from the
        /// interop call, and nothing here catches them.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }

        public virtual void SavePropertiesToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }

        public virtual void SaveImageToBitmap(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// This class keeps no count of BeginUpdate and EndUpdate calls, so matching them is left
        /// to the caller and the control.
        /// </summary>
        public virtual void EndUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }

        public virtual void BeginUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }

        /// <summary>
        /// x, y and transparent are passed to the control unchanged, together with the last
        /// argument. Nothing in this class draws.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, uint dC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// Like GetBytesPNG, this returns object, and progressive is passed through without
        /// interpretation.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }

        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        public virtual void SetOPCItemUpdateRate(int index, int value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }

        public virtual void SetOPCItemAutoConnect(int index, bool value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }

        public virtual void SetOPCItemPropertyName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }

        public virtual void SetOPCItemItemName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }

        public virtual void SetOPCItemServerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }

        public virtual void SetOPCItemComputerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }

        /// <summary>
        /// Because value is typed as object, any boxed value can be passed. COM interop converts it
        /// to a variant for the control.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }

        public virtual double GetOPCItemTimeStamp(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }

        /// <summary>
        /// The declared return type here is ushort, while GetOPCItemDataNow reports quality through
        /// a short, so callers handling both must allow for the different types.
        /// </summary>
        public virtual ushort GetOPCItemQuality(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }

        public virtual object GetOPCItemData(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }

        public virtual int GetOPCItemUpdateRate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }

        public virtual bool GetOPCItemAutoConnect(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }

        public virtual string GetOPCItemPropertyName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }

        public virtual string GetOPCItemItemName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }

        public virtual string GetOPCItemServerName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }

        public virtual string GetOPCItemComputerName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }

        public virtual void OPCItemLoaded(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }

        public virtual void OPCItemUpdateSuspend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }

        public virtual void OPCItemUpdateResume(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }

        public virtual void OPCItemDeactivate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }

        public virtual void OPCItemActivate(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }

        public virtual void OPCRemoveAllItems() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }

        /// <summary>
        /// Each call asks the control afresh, so the count reflects adds and deletes made since the
        /// last call. Nothing is cached in this class.
        /// </summary>
        public virtual int OPCItemCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }

        /// <summary>
        /// Returns the control's int result unchanged.
        /// </summary>
        public virtual int OPCAddItem() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }

        public virtual void SaveImageToMetaFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }

        public virtual void RepaintAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }

        /// <summary>
        /// Neither Lock nor Unlock holds any lock in this class; both only forward. Pairing them is
        /// up to the caller.
        /// </summary>
        public virtual void Unlock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }

        public virtual void Lock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }

        /// <summary>
        /// Forwards only. This class keeps no copy of FanSequence that would need updating
        /// afterwards.
        /// </summary>
        public virtual void IncrementFanSequence() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IncrementFanSequence", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IncrementFanSequence();
        }

        /// <summary>
        /// AxHost calls this once the control exists so that events can flow back. The multicaster
        /// is built first because ConnectionPointCookie needs the sink object along with the
        /// IiMotorXEvents type to find the connection point.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxiMotorXEventMulticaster(this);
                // If the control offers no matching connection point, the cookie constructor
                // throws and the catch absorbs it. In that case no event below is raised, and no
                // error reaches the form.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IiMotorXEvents));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this during teardown. If CreateSink never set cookie, Disconnect throws on
        /// the null field and the catch lets teardown continue.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created control object, and this cast is what sets ocx. If the cast
        /// fails, the exception is swallowed and ocx stays null, so later members throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((IiMotorX)(this.GetOcx()));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// Nothing in this class calls the RaiseOn methods. Internal access lets other types in the
        /// same assembly call them.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiMotorXEvents_OnKeyUpEvent e) {
            // The null test skips the call when no handler is attached, and sender and e are
            // passed on untouched.
            if ((this.onKeyUpEvent != null)) {
                this.onKeyUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyDown(object sender, IiMotorXEvents_OnKeyDownEvent e) {
            if ((this.onKeyDownEvent != null)) {
                this.onKeyDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyPress(object sender, IiMotorXEvents_OnKeyPressEvent e) {
            if ((this.onKeyPressEvent != null)) {
                this.onKeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUp(object sender, IiMotorXEvents_OnMouseUpEvent e) {
            if ((this.onMouseUpEvent != null)) {
                this.onMouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, IiMotorXEvents_OnMouseMoveEvent e) {
            if ((this.onMouseMoveEvent != null)) {
                this.onMouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDown(object sender, IiMotorXEvents_OnMouseDownEvent e) {
            if ((this.onMouseDownEvent != null)) {
                this.onMouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the handlers in the order they were added, as multicast delegates do. An
        /// exception from one handler stops the remaining handlers from running.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e) {
            if ((this.onDblClickEvent != null)) {
                this.onDblClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, EventArgs e) {
            if ((this.onClickEvent != null)) {
                this.onClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiMotorXEvents_OnBeforeNewOPCDataEvent e) {
            if ((this.onBeforeNewOPCDataEvent != null)) {
                this.onBeforeNewOPCDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the class's default event. A handler that throws propagates the exception to
        /// whoever called this method.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiMotorXEvents_OnNewOPCDataEvent e) {
            if ((this.onNewOPCDataEvent != null)) {
                this.onNewOPCDataEvent(sender, e);
            }
        }
    }
}
