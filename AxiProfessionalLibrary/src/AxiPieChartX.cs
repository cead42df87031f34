/*
 * Wraps a COM pie-chart ActiveX control as a Windows Forms control through AxHost, so .NET code
 * can set its chart, legend, title and OPC item settings and receive its mouse, key, click and
 * OPC-data events. Every property and method first checks the ocx field, which AttachInterfaces
 * fills with the running control's COM interface, and throws InvalidActiveXStateException while
 * that field is null; otherwise the call is forwarded unchanged, with fonts and colors converted
 * between their .NET and OLE forms on the way. Events flow the other way: CreateSink connects an
 * AxiPieChartXEventMulticaster to the control's IiPieChartXEvents connection point, and the
 * internal RaiseOn methods invoke whatever delegates subscribers have stored in the private
 * handler fields. AxHost drives the order of these calls, so ocx has to be set before CreateSink
 * can connect, and DetachSink undoes the connection through the saved cookie.
 */
namespace AxiProfessionalLibrary {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent makes the forms designer wire OnClick when the control is double-clicked. The
    /// CLSID in the Clsid attribute matches the string passed to the base constructor below, which
    /// AxHost uses to create the COM instance. DesignTimeVisible keeps the control listed on the
    /// designer surface.
    /// </summary>
    [DefaultEventAttribute("OnClick")]
    [AxHost.ClsidAttribute("{b7261f64-d336-11d3-85c2-00a0cc3a58c9}")]
    [DesignTimeVisible(true)]
    public class AxiPieChartX : AxHost {
        
        /// <summary>
        /// COM interface of the hosted control, assigned only in AttachInterfaces. It stays null
        /// until AxHost has created the underlying object, or for good if the cast there fails, and
        /// every public member tests it before use.
        /// </summary>
        private iProfessionalLibrary.IiPieChartX ocx;
        
        /// <summary>
        /// Sink object passed to the COM connection point in CreateSink; it is constructed with
        /// this wrapper as its argument and kept in a field alongside the cookie that refers to it.
        /// </summary>
        private AxiPieChartXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle of the event connection made in CreateSink, used by DetachSink to disconnect. It
        /// stays null if CreateSink failed, in which case the Disconnect call there throws and the
        /// exception is swallowed.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the control's CLSID to AxHost, which creates the COM object later, when the
        /// control's state requires it, rather than in this constructor; ocx is therefore still
        /// null when the constructor returns, and touching any property at this point throws.
        /// </summary>
        public AxiPieChartX() : 
                base("b7261f64-d336-11d3-85c2-00a0cc3a58c9") {
            // Registers AboutBox as the delegate AxHost calls when the About dialog is requested;
            // calling it before the control exists throws InvalidActiveXStateException, like every
            // other member here.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Read-only count taken from the control at DispId 5, separate from the Get__ItemCount and
        /// OPCItemCount methods further down. Hidden serialization keeps the designer from writing
        /// this and the other properties below into the form's InitializeComponent code, so
        /// designer values are not replayed as property assignments.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int ItemCount {
            get {
                // Guard shared by every member: until AxHost has attached the COM interface, ocx
                // is null and the call fails with InvalidActiveXStateException naming the member
                // and whether it was a get, set or method call, rather than with a
                // NullReferenceException.
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ItemCount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemCount;
            }
        }
        
        /// <summary>
        /// The int goes to the control as given; nothing here clamps or validates it, so any range
        /// rule belongs to the control. The same holds for the other margin properties.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMargin {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("OuterMargin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OuterMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("OuterMargin", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OuterMargin = value;
            }
        }
        
        /// <summary>
        /// No normalisation is done on this side: values such as 450 or -90 reach the control as
        /// 450 and -90.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StartDegrees {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("StartDegrees", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartDegrees;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("StartDegrees", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartDegrees = value;
            }
        }
        
        /// <summary>
        /// Typed as a .NET Font here but as stdole.IFontDisp on the COM side, as the ComAliasName
        /// records; both accessors convert through AxHost's font helpers.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual Font LegendFont {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendFont", ActiveXInvokeKind.PropertyGet);
                }
                // The Font is rebuilt from the control's IFont on each read, and Font objects are
                // immutable, so changing the legend font means assigning a new Font through the
                // setter.
                return ((Font)(GetFontFromIFont(this.ocx.LegendFont)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendFont", ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont turns the Font into an OLE font object before the COM call, so
                // the conversion runs on every assignment.
                this.ocx.LegendFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Forwarded unchanged; reading it afterwards asks the control again, since the wrapper
        /// caches no property values.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendMargin {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendMargin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendMargin", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendMargin = value;
            }
        }
        
        /// <summary>
        /// The string goes straight to the COM property; no null or length check is made here, so
        /// how a null or empty title is treated is left to the control.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TitleText {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleText", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleText = value;
            }
        }
        
        /// <summary>
        /// Plain int forward to the control, with no clamping, like the other margins.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TitleMargin {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleMargin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleMargin", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleMargin = value;
            }
        }
        
        /// <summary>
        /// Same Font to IFontDisp round trip as LegendFont, through the same two AxHost helpers.
        /// </summary>
        [DispId(12)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Font TitleFont {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleFont", ActiveXInvokeKind.PropertyGet);
                }
                return ((Font)(GetFontFromIFont(this.ocx.TitleFont)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleFont", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Uses the interop enum type directly, so callers need a reference to iProfessionalLibrary
        /// to set it; values pass through without any mapping.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiTitleHorizontalAlignment TitleHorizontalAlignment {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleHorizontalAlignment", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleHorizontalAlignment;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleHorizontalAlignment", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleHorizontalAlignment = value;
            }
        }
        
        /// <summary>
        /// LegendShowValue and LegendShowPercent are separate COM properties; setting one here
        /// never touches the other, and the wrapper keeps no combined state.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendShowValue {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendShowValue", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendShowValue;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendShowValue", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendShowValue = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual bool LegendShowPercent {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendShowPercent", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendShowPercent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendShowPercent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendShowPercent = value;
            }
        }
        
        /// <summary>
        /// Precision is forwarded as a raw int, so 2 arrives as 2 and a negative value is not
        /// rejected here.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendValuePrecision {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendValuePrecision", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendValuePrecision;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendValuePrecision", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendValuePrecision = value;
            }
        }
        
        /// <summary>
        /// Independent of LegendValuePrecision; each setter writes only its own COM property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual int LegendValueMargin {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendValueMargin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendValueMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendValueMargin", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendValueMargin = value;
            }
        }
        
        /// <summary>
        /// Percent counterpart of LegendValuePrecision, forwarded the same way without range
        /// checks.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPercentPrecision {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendPercentPrecision", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendPercentPrecision;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendPercentPrecision", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendPercentPrecision = value;
            }
        }
        
        /// <summary>
        /// Percent counterpart of LegendValueMargin, a plain int forward.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPercentMargin {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendPercentMargin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendPercentMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendPercentMargin", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendPercentMargin = value;
            }
        }
        
        /// <summary>
        /// On the COM side this is a 32-bit OLE color, as the ComAliasName records, and both
        /// accessors convert between it and System.Drawing.Color.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackGroundColor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BackGroundColor", ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor reads the OLE value as 0x00BBGGRR, so 0x000000FF comes back
                // as red and 0x00FF0000 as blue.
                return GetColorFromOleColor(this.ocx.BackGroundColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BackGroundColor", ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the Color the other way, so Color.Red is sent as
                // 0x000000FF (255); the alpha part of the Color is not carried into the OLE value.
                this.ocx.BackGroundColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Forwarded with the interop TxiBevelStyle value unchanged; no conversion to a Windows
        /// Forms border type happens here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// DispId 42 is out of sequence with its neighbours; a DispId has to match the member in
        /// the control's type library, not the order in this class, so it must not be renumbered.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color LegendFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendFontColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.LegendFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LegendFontColor", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendFontColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted through the same OLE color helpers as BackGroundColor, so the same 0x00BBGGRR
        /// layout applies.
        /// </summary>
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TitleFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleFontColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TitleFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TitleFontColor", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFontColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Maps to the COM control's own Enabled property. The Ctl prefix keeps it apart from the
        /// Enabled property AxHost inherits from Control, which acts on the host window; nothing in
        /// this class keeps the two in step.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// Plain bool forward; the control decides how transparency affects its own painting.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }
        
        /// <summary>
        /// Works alongside AutoFrameRate below; both are plain forwards and no interaction between
        /// them is enforced here.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UpdateFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("UpdateFrameRate", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateFrameRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("UpdateFrameRate", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateFrameRate = value;
            }
        }
        
        /// <summary>
        /// Read-only and returned as a 32-bit int exactly as the COM interface declares it; nothing
        /// here turns it into an IntPtr.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual int ComponentHandle {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ComponentHandle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// DispIds 4205 and 4206 come from the control's type library; like the others they must
        /// stay as they are regardless of member order in this file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4205)]
        public virtual bool OptionSaveAllProperties {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("OptionSaveAllProperties", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OptionSaveAllProperties;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("OptionSaveAllProperties", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }
        
        /// <summary>
        /// Plain bool forward; setting it does not change UpdateFrameRate on this side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4206)]
        public virtual bool AutoFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AutoFrameRate", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFrameRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AutoFrameRate", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFrameRate = value;
            }
        }
        
        /// <summary>
        /// Maps to the COM control's Visible, not to Control.Visible inherited by AxHost, which
        /// shows or hides the host window; the two are not synchronised here.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Sets the width inside the COM control, separate from the Width inherited from Control
        /// that sizes the host window; nothing here keeps the two in step.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual int CtlWidth {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }
        
        /// <summary>
        /// Same split as CtlWidth, for the height.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }
        
        /// <summary>
        /// Backing delegates for the events below, one field per event. Each is null until the
        /// first handler is added and returns to null when the last one is removed, which is why
        /// every RaiseOn method checks for null.
        /// </summary>
        private IiPieChartXEvents_OnKeyUpEventHandler onKeyUpEventHandler;
        
        private IiPieChartXEvents_OnKeyDownEventHandler onKeyDownEventHandler;
        
        private IiPieChartXEvents_OnKeyPressEventHandler onKeyPressEventHandler;
        
        private IiPieChartXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataEventHandler;
        
        private IiPieChartXEvents_OnNewOPCDataEventHandler onNewOPCDataEventHandler;
        
        private IiPieChartXEvents_OnMouseUpEventHandler onMouseUpEventHandler;
        
        private IiPieChartXEvents_OnMouseMoveEventHandler onMouseMoveEventHandler;
        
        private IiPieChartXEvents_OnMouseDownEventHandler onMouseDownEventHandler;
        
        /// <summary>
        /// The double-click and click events carry plain EventArgs, so they use System.EventHandler
        /// instead of a dedicated delegate type.
        /// </summary>
        private System.EventHandler onDblClickEventHandler;
        
        private System.EventHandler onClickEventHandler;
        
        /// <summary>
        /// Custom add and remove accessors store handlers in the private fields so the RaiseOn
        /// methods can call them. MethodImplOptions.Synchronized makes each accessor lock on this
        /// instance, so two threads subscribing at once cannot overwrite each other's Combine or
        /// Remove result.
        /// </summary>
        public event IiPieChartXEvents_OnKeyUpEventHandler OnKeyUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns value itself when the field is null and appends to the
                // list otherwise; adding the same handler twice makes it run twice per event.
                this.onKeyUpEventHandler = ((IiPieChartXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.onKeyUpEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out only the last matching occurrence, so a handler added
                // twice must be removed twice; removing one that was never added leaves the field
                // unchanged.
                this.onKeyUpEventHandler = ((IiPieChartXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.onKeyUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern as OnKeyUp, with its own field; key-down handlers are never called
        /// for key-up or key-press.
        /// </summary>
        public event IiPieChartXEvents_OnKeyDownEventHandler OnKeyDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onKeyDownEventHandler = ((IiPieChartXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.onKeyDownEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onKeyDownEventHandler = ((IiPieChartXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.onKeyDownEventHandler, value)));
            }
        }
        
        public event IiPieChartXEvents_OnKeyPressEventHandler OnKeyPress {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onKeyPressEventHandler = ((IiPieChartXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.onKeyPressEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onKeyPressEventHandler = ((IiPieChartXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.onKeyPressEventHandler, value)));
            }
        }
        
        /// <summary>
        /// OnBeforeNewOPCData and OnNewOPCData each have their own field and RaiseOn method;
        /// nothing in this class fixes the order in which the two are fired.
        /// </summary>
        public event IiPieChartXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onBeforeNewOPCDataEventHandler = ((IiPieChartXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.onBeforeNewOPCDataEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onBeforeNewOPCDataEventHandler = ((IiPieChartXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.onBeforeNewOPCDataEventHandler, value)));
            }
        }
        
        public event IiPieChartXEvents_OnNewOPCDataEventHandler OnNewOPCData {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onNewOPCDataEventHandler = ((IiPieChartXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.onNewOPCDataEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onNewOPCDataEventHandler = ((IiPieChartXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.onNewOPCDataEventHandler, value)));
            }
        }
        
        /// <summary>
        /// The three mouse events use separate delegate types and fields, so a handler attached to
        /// OnMouseUp is not called for down or move.
        /// </summary>
        public event IiPieChartXEvents_OnMouseUpEventHandler OnMouseUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseUpEventHandler = ((IiPieChartXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseUpEventHandler = ((IiPieChartXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpEventHandler, value)));
            }
        }
        
        public event IiPieChartXEvents_OnMouseMoveEventHandler OnMouseMove {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveEventHandler = ((IiPieChartXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveEventHandler = ((IiPieChartXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveEventHandler, value)));
            }
        }
        
        public event IiPieChartXEvents_OnMouseDownEventHandler OnMouseDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseDownEventHandler = ((IiPieChartXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseDownEventHandler = ((IiPieChartXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Double-click keeps its own handler list; a double-click raises only what is attached
        /// here through RaiseOnOnDblClick.
        /// </summary>
        public event System.EventHandler OnDblClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDblClickEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.onDblClickEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDblClickEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.onDblClickEventHandler, value)));
            }
        }
        
        /// <summary>
        /// OnClick is the default event named by the class attribute, the one the designer wires on
        /// double-click.
        /// </summary>
        public event System.EventHandler OnClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onClickEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.onClickEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onClickEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.onClickEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Sets Value
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value) {
            // The index is not range-checked here; it goes to the control as given, together with
            // the offset.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemOffset", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }
        
        /// <summary>
        /// Sets Value
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value) {
            // Counterpart of GetOPCItemScalar; both use the same item index that OPCAddItem hands
            // out.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemScalar", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }
        
        /// <summary>
        /// Returns Value
        /// </summary>
        public virtual double GetOPCItemOffset(int index) {
            // Reads the offset from the control on each call; nothing set through SetOPCItemOffset
            // is cached here.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemOffset", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }
        
        /// <summary>
        /// Returns Value
        /// </summary>
        public virtual double GetOPCItemScalar(int index) {
            // Reads the scalar fresh from the control for the given index, with no local copy.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemScalar", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }
        
        /// <summary>
        /// Returns Yes if Update is suspended
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index) {
            // Reports the state that OPCItemUpdateSuspend and OPCItemUpdateResume change for the
            // same index.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemUpdateSuspended", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }
        
        public virtual object GetOPCItemDataNow(int index, ref short quality) {
            // The data comes back as an object, and the quality is written back through the ref
            // parameter, so the caller's short holds the control's value after the call.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemDataNow", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }
        
        /// <summary>
        /// Image will be captured and save to FileName
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression) {
            // File name and compression are forwarded unchanged; the file is written by the
            // control, so path and permission errors surface from the COM call rather than from
            // .NET file APIs.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SaveImageToPNG", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }
        
        /// <summary>
        /// Image will be captured and returned as bytes
        /// </summary>
        public virtual object GetBytesPNG(int compression) {
            // Returned as object, the form a COM variant takes here; callers cast it to the type
            // the control actually returns.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetBytesPNG", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }
        
        /// <summary>
        /// Activate Suspend
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index) {
            // One of several per-index state changes (activate, deactivate, suspend, resume); each
            // is a single forward and none checks the item's current state first.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemActivateSuspend", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }
        
        /// <summary>
        /// Deletes Item
        /// </summary>
        public virtual void OPCDeleteItem(int index) {
            // This wrapper keeps no copy of item indexes; all index handling after a delete
            // belongs to the control.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCDeleteItem", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }
        
        /// <summary>
        /// Sets Item group name
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value) {
            // Group name is a plain string forward for one item; no check that the index exists is
            // made here.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemGroupName", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }
        
        /// <summary>
        /// Returns Item Group name
        /// </summary>
        public virtual string GetOPCItemGroupName(int index) {
            // Reads back the name stored through SetOPCItemGroupName for the same index, straight
            // from the control.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemGroupName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }
        
        /// <summary>
        /// Returns Yes, if Item is active, No if Item is inactive
        /// </summary>
        public virtual bool GetOPCItemActive(int index) {
            // Reflects OPCItemActivate and OPCItemDeactivate for the same index.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemActive", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }
        
        /// <summary>
        /// Sets Item Data
        /// </summary>
        public virtual void SetOPCItemData(int index, object value) {
            // The object is marshalled to COM as a variant, so its .NET type decides the variant
            // type the control receives; an int and a double holding 1 arrive as different variant
            // types.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemData", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }
        
        /// <summary>
        /// Time of last update
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index) {
            // Returned as the double the COM interface declares; no conversion to DateTime is made
            // here.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemTimeStamp", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }
        
        /// <summary>
        /// Returns Quality of Item
        /// </summary>
        public virtual short GetOPCItemQuality(int index) {
            // Quality is a short, the same type GetOPCItemDataNow writes through its ref
            // parameter.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemQuality", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }
        
        /// <summary>
        /// Returns Item Data
        /// </summary>
        public virtual object GetOPCItemData(int index) {
            // Unlike GetOPCItemDataNow, this returns only the data, without a quality value.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }
        
        /// <summary>
        /// Suspends update
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index) {
            // Per-item suspend; GetOPCItemUpdateSuspended reads the resulting state.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemUpdateSuspend", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }
        
        /// <summary>
        /// Resumes an Item update that has been suspended before
        /// </summary>
        public virtual void OPCItemUpdateResume(int index) {
            // Undoes OPCItemUpdateSuspend for the same index; the wrapper does not check that a
            // suspend came first.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemUpdateResume", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }
        
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC) {
            // The device context arrives as an int and is passed through unchanged, together with
            // the x and y position and the transparent flag; the drawing itself happens inside the
            // control.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("iPaintToDC", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// Loads properties from a file
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName) {
            // Since every getter reads the control directly, property values read after this call
            // reflect the loaded file with no cache to refresh.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("LoadPropertiesFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        /// <summary>
        /// Saves properties to a file
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName) {
            // Pairs with LoadPropertiesFromFile; the file is written by the control in its own
            // format.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SavePropertiesToFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// Image will be captured and returned as bytes
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive) {
            // Same object return as GetBytesPNG, with the JPEG progressive flag passed along.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetBytesJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returned as a 32-bit int exactly as the COM interface declares; the wrapper does nothing
        /// with the value.
        /// </summary>
        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetObjectPointer", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Plain forward for one item index, with no state kept here.
        /// </summary>
        public virtual void OPCItemLoaded(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemLoaded", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }
        
        /// <summary>
        /// The SetOPCItem setters write one field of an item at a time; each takes the index from
        /// OPCAddItem and forwards the value with no check.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemUpdateRate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }
        
        /// <summary>
        /// Bool forward for one item; GetOPCItemAutoConnect reads it back.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemAutoConnect", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }
        
        /// <summary>
        /// String forward for one item, with no null or empty check here.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemPropertyName", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }
        
        /// <summary>
        /// Item name for the given index, sent to the control unchanged.
        /// </summary>
        public virtual void SetOPCItemItemName(int index, string value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemItemName", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }
        
        /// <summary>
        /// Server name for the given index, sent to the control unchanged.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemServerName", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }
        
        /// <summary>
        /// Computer name for the given index, sent to the control unchanged.
        /// </summary>
        public virtual void SetOPCItemComputerName(int index, string value) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetOPCItemComputerName", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }
        
        /// <summary>
        /// The matching getters read the control on every call, so a value set a moment earlier is
        /// read back from the control, not from a local copy.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemUpdateRate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }
        
        /// <summary>
        /// Returns the flag set by SetOPCItemAutoConnect for the same index.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemAutoConnect", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }
        
        /// <summary>
        /// Returns the string set by SetOPCItemPropertyName for the same index.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemPropertyName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }
        
        /// <summary>
        /// Returns the string set by SetOPCItemItemName for the same index.
        /// </summary>
        public virtual string GetOPCItemItemName(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemItemName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }
        
        /// <summary>
        /// Returns the string set by SetOPCItemServerName for the same index.
        /// </summary>
        public virtual string GetOPCItemServerName(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemServerName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }
        
        /// <summary>
        /// Returns the string set by SetOPCItemComputerName for the same index.
        /// </summary>
        public virtual string GetOPCItemComputerName(int index) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetOPCItemComputerName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }
        
        /// <summary>
        /// Deactivate Item
        /// </summary>
        public virtual void OPCItemDeactivate(int index) {
            // GetOPCItemActive reads the state this call changes.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemDeactivate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }
        
        /// <summary>
        /// Activates an Item
        /// </summary>
        public virtual void OPCItemActivate(int index) {
            // Opposite of OPCItemDeactivate for the same index; no check of the current state is
            // made first.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemActivate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }
        
        public virtual void OPCRemoveAllItems() {
            // ClearList and RemoveItem below are separate COM calls; this one does not call them.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCRemoveAllItems", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }

        public virtual int OPCItemCount() {
            // A method call, separate from the ItemCount property and from Get__ItemCount.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCItemCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }

        /// <summary>
        /// Add an Item and returns index
        /// </summary>
        public virtual int OPCAddItem() {
            // The returned index is what the other OPC methods take as their index argument; if it
            // returns 0, SetOPCItemItemName(0, name) names that new item.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("OPCAddItem", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }
        
        /// <summary>
        /// Image will be captured and save to FileName
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive) {
            // Same capture as SaveImageToPNG, with JPEG compression and the progressive flag
            // forwarded.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SaveImageToJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// Image will be captured and save to FileName
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName) {
            // Writes a metafile through the control; there is no compression argument for this
            // format.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SaveImageToMetaFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        /// <summary>
        /// Image will be captured and save to FileName
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName) {
            // Writes a bitmap file through the control, again with no compression argument.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SaveImageToBitmap", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        public virtual void Unlock() {
            // Lock and Unlock are forwarded one to one; the wrapper keeps no lock count, so
            // pairing them is left to the caller and the control.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("Unlock", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        public virtual void Lock() {
            // Counterpart of Unlock, with no nesting tracked on this side.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("Lock", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        public virtual void EndUpdate() {
            // BeginUpdate and EndUpdate are forwarded one to one with no counter kept here, so
            // matching each BeginUpdate with an EndUpdate is left to the caller.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("EndUpdate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        public virtual void BeginUpdate() {
            // Counterpart of EndUpdate; nothing here prevents calling it twice in a row.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("BeginUpdate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// Updates the control. 
        /// </summary>
        public virtual void RepaintAll() {
            // A single forward to the control; it is separate from Control.Refresh and Invalidate
            // on the host window.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("RepaintAll", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// Sets Value of the Item
        /// </summary>
        public virtual void SetItemValue(int index, double value) {
            // Index and value go to the control unchanged; no range check is made here.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetItemValue", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetItemValue(index, value);
        }
        
        /// <summary>
        /// SetItemColor
        /// </summary>
        public virtual void SetItemColor(int index, uint color) {
            // Takes a raw OLE color as uint, not a Color, so no conversion happens here; pass
            // 0x000000FF for red, or the result of ColorTranslator.ToOle cast to uint.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetItemColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetItemColor(index, color);
        }
        
        /// <summary>
        /// Sets Title for given Item
        /// </summary>
        public virtual void SetItemTitle(int index, string title) {
            // The title string is forwarded unchanged for the given index.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetItemTitle", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetItemTitle(index, title);
        }
        
        /// <summary>
        /// Returns the Value of the Item
        /// </summary>
        public virtual double GetItemValue(int index) {
            // Reads the value fresh from the control for the given index.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetItemValue", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetItemValue(index);
        }
        
        /// <summary>
        /// Returns the color of the item for a given index
        /// </summary>
        public virtual Color GetItemColor(int index) {
            // Converted to Color through GetColorFromOleColor, so a value stored by
            // SetItemColor(0, 0x0000FF00) reads back as R 0, G 255, B 0.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetItemColor", ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.GetItemColor(index));
        }
        
        /// <summary>
        /// Returns the Title of the Item
        /// </summary>
        public virtual string GetItemTitle(int index) {
            // Reads the title fresh from the control for the given index.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetItemTitle", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetItemTitle(index);
        }
        
        /// <summary>
        /// Get count of items
        /// </summary>
        public virtual int Get__ItemCount() {
            // A method call to the control, distinct from the ItemCount property at DispId 5; both
            // read the control at call time.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("Get__ItemCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get__ItemCount();
        }
        
        /// <summary>
        /// Removes all Items
        /// </summary>
        public virtual void ClearList() {
            // Clears the pie items through one COM call; OPC items have their own
            // OPCRemoveAllItems call.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ClearList", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearList();
        }
        
        /// <summary>
        /// Removes an Item for a given index
        /// </summary>
        public virtual void RemoveItem(int index) {
            // Removes one pie item by index; the wrapper keeps no list, so it has nothing to
            // update.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("RemoveItem", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveItem(index);
        }
        
        /// <summary>
        /// Adds an Item to the Control
        /// </summary>
        public virtual void AddItem(string title, uint color, double value) {
            // Like SetItemColor, the color is a raw OLE uint; AddItem("A", 0x000000FF, 25.0) adds
            // an item titled A with value 25 drawn in red.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("AddItem", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddItem(title, color, value);
        }
        
        /// <summary>
        /// Shows the Property Editor
        /// </summary>
        public virtual void ShowPropertyEditor() {
            // Opens the control's own editor through the COM call.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ShowPropertyEditor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Shows the About Dialog
        /// </summary>
        public virtual void AboutBox() {
            // Also the target of the delegate registered in the constructor, so the designer's
            // About request lands here.
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Called by AxHost to connect events after the COM object exists; it relies on ocx having
        /// been set by AttachInterfaces.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Created before the cookie because the connection point needs an existing sink
                // object to advise.
                this.eventMulticaster = new AxiPieChartXEventMulticaster(this);
                // ConnectionPointCookie looks up the IiPieChartXEvents connection point on the
                // control and advises the sink; if that fails, the exception is swallowed below,
                // cookie stays null and no events are delivered from the control.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiPieChartXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called by AxHost when events are to be disconnected.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Disconnect unadvises the sink; if CreateSink failed, cookie is null and the
                // resulting exception is caught and ignored, so teardown continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called by AxHost once the COM object is created; this is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the control's object and the cast selects its IiPieChartX
                // interface; a failed cast is swallowed, leaving ocx null so every member reports
                // InvalidActiveXStateException instead.
                this.ocx = ((iProfessionalLibrary.IiPieChartX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Invokes the stored OnKeyUp handlers with the sender and event object it is given;
        /// internal, so only code in this assembly can fire the event.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiPieChartXEvents_OnKeyUpEvent e) {
            // Needed because the field is null when no handler is attached, and invoking a null
            // delegate would throw.
            if ((this.onKeyUpEventHandler != null)) {
                this.onKeyUpEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for key-down; only handlers in onKeyDownEventHandler are called.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiPieChartXEvents_OnKeyDownEvent e) {
            if ((this.onKeyDownEventHandler != null)) {
                this.onKeyDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for key-press, through its own field.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiPieChartXEvents_OnKeyPressEvent e) {
            if ((this.onKeyPressEventHandler != null)) {
                this.onKeyPressEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only the handlers attached to OnBeforeNewOPCData; OnNewOPCData has its own method
        /// below.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiPieChartXEvents_OnBeforeNewOPCDataEvent e) {
            if ((this.onBeforeNewOPCDataEventHandler != null)) {
                this.onBeforeNewOPCDataEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only the handlers attached to OnNewOPCData, with the event object passed in
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiPieChartXEvents_OnNewOPCDataEvent e) {
            if ((this.onNewOPCDataEventHandler != null)) {
                this.onNewOPCDataEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-up handlers only; the event object is passed through as received.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiPieChartXEvents_OnMouseUpEvent e) {
            if ((this.onMouseUpEventHandler != null)) {
                this.onMouseUpEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-move handlers only, through their own field.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiPieChartXEvents_OnMouseMoveEvent e) {
            if ((this.onMouseMoveEventHandler != null)) {
                this.onMouseMoveEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-down handlers only, through their own field.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiPieChartXEvents_OnMouseDownEvent e) {
            if ((this.onMouseDownEventHandler != null)) {
                this.onMouseDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the plain EventArgs it receives to the double-click handlers.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.onDblClickEventHandler != null)) {
                this.onDblClickEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the plain EventArgs it receives to the click handlers, the default event's list.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.onClickEventHandler != null)) {
                this.onClickEventHandler(sender, e);
            }
        }
    }
}
