/*
 * Hosts an ActiveX control inside a Windows Forms control, so .NET code can set its display and
 * color properties, call its per-item data and image-export methods, and subscribe to its events.
 * The AxHost base creates the COM object from the class id. AttachInterfaces then stores that
 * object in ocx, and CreateSink connects an event sink to its connection point. Every property and
 * method forwards straight to ocx and throws InvalidActiveXStateException while ocx is still null.
 * The internal Raise methods pass an incoming event on to whatever handlers were added through the
 * matching public event.
 */
namespace AxiProfessionalLibrary {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using iProfessionalLibrary;
    
    
    /// <summary>
    /// DefaultEvent makes the designer generate an OnChange handler when the control is
    /// double-clicked. The class id in ClsidAttribute is the same literal the constructor passes to
    /// the base, once with braces and once without. The class caches no control values: every
    /// property read goes to the ActiveX object at the moment of the call, so two reads can differ.
    /// </summary>
    [DefaultEvent("OnChange")]
    [AxHost.ClsidAttribute("{c2557646-8194-11d3-85c2-00105ac8b715}")]
    [DesignTimeVisible(true)]
    public class AxiLedArrowX : AxHost {
        
        /// <summary>
        /// Starts out null and is assigned only in AttachInterfaces. It is the single path to the
        /// control, which is why every member below checks it before doing anything.
        /// </summary>
        private iProfessionalLibrary.IiLedArrowX ocx;
        
        /// <summary>
        /// Created in CreateSink with a reference back to this host, and kept in a field so it
        /// lives as long as the connection it was registered on.
        /// </summary>
        private AxiLedArrowXEventMulticaster eventMulticaster;

        /// <summary>
        /// Set only when CreateSink connects successfully. DetachSink uses it to break the
        /// connection, and it stays null if that connection was never made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor receives the class id and creates the COM object later, when the
        /// control is created. Nothing here can touch ocx, because ocx is still null at this point.
        /// </summary>
        public AxiLedArrowX() : 
                base("c2557646-8194-11d3-85c2-00105ac8b715") {
            // Registers AboutBox as the method AxHost runs for its About request. AboutBox throws
            // while ocx is null, so asking for it before the control exists raises
            // InvalidActiveXStateException.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Declared virtual without override, so it hides the AutoSize inherited from Control. A
        /// call through a Control-typed reference reaches the host's own AutoSize, and only a call
        /// through this type reaches the ActiveX value.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSize {
            get {
                // The same guard opens every accessor and method below. The exception names the
                // member and says whether it was a get, a set or a method call, so the caller can
                // see which access came before the control was attached or after attaching failed.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// DesignerSerializationVisibility.Hidden, used on every property here, keeps the designer
        /// from writing these values into generated code. The enum value passes through unchecked,
        /// and since C# enums accept any underlying number, a value outside the defined members
        /// reaches the control as is.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiLedArrowStyle Style {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Style;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Style = value;
            }
        }
        
        /// <summary>
        /// The length is forwarded without clamping, so zero or a negative number reaches the
        /// ActiveX object unchanged. Any bounds come from that object, not from this wrapper.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ArrowBodyLength {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ArrowBodyLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ArrowBodyLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ArrowBodyLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ArrowBodyLength = value;
            }
        }
        
        /// <summary>
        /// Forwarded the same way as ArrowBodyLength. The wrapper does not relate the two sizes to
        /// each other.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ArrowHeadSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ArrowHeadSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ArrowHeadSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ArrowHeadSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ArrowHeadSize = value;
            }
        }
        
        /// <summary>
        /// Bindable lets data-binding tools offer this property. Setting it here goes through the
        /// ordinary setter on the control, unlike SetActiveNoEvent further down.
        /// </summary>
        [DispId(5)]
        [Bindable(BindableSupport.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Active = value;
            }
        }
        
        /// <summary>
        /// The ActiveX object stores colors as unsigned OLE color numbers, and this property
        /// converts in both directions. For example, Color.Red becomes 255, because an OLE color is
        /// laid out as 0x00BBGGRR.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color ActiveColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Casts the stored number to UInt32 and turns it into a Color. Reading 255 back
                // yields red.
                return AxHost.GetColorFromOleColor(((UInt32)(this.ocx.ActiveColor)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The OLE form has no alpha channel, so a half-transparent color that is set here
                // comes back opaque when read.
                this.ocx.ActiveColor = ((UInt32)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// The enum is passed straight through, unchecked, like Style.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle BevelStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BevelStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BevelStyle = value;
            }
        }
        
        /// <summary>
        /// Uses the same OLE color conversion as ActiveColor, so alpha is dropped on the way in as
        /// well.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackGroundColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(((UInt32)(this.ocx.BackGroundColor)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundColor = ((UInt32)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Reads and writes the ActiveX object's own Enabled. The Ctl prefix keeps it apart from
        /// the Enabled that Control already defines, and that inherited property is never touched
        /// here.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// Only forwards the flag. The wrapper does not link it to InactiveColor, and any effect
        /// one has on the other happens inside the ActiveX object.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoInactiveColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoInactiveColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoInactiveColor = value;
            }
        }
        
        /// <summary>
        /// Converts the same way as ActiveColor, for example red to 255 and back.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color InactiveColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(((UInt32)(this.ocx.InactiveColor)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("InactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InactiveColor = ((UInt32)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Forwarded as a plain bool. The host window's own painting is not changed by this code.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Forwarded unchanged. AutoFrameRate is a separate property with its own dispatch id, and
        /// the wrapper sets each one on its own.
        /// </summary>
        [DispId(20)]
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
        /// Read-only: there is no setter, so assigning to it will not compile. The int comes back
        /// from the control exactly as given.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Forwarded like the other flags, under dispatch id 4205.
        /// </summary>
        [DispId(4205)]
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

        /// <summary>
        /// Independent of UpdateFrameRate as far as this code goes. Setting one never writes the
        /// other.
        /// </summary>
        [DispId(4206)]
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
        
        /// <summary>
        /// Targets the ActiveX object's Visible rather than the Visible inherited from Control, so
        /// the two can be set separately.
        /// </summary>
        [DispId(25)]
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
        
        /// <summary>
        /// Sets the ActiveX object's Width, not Control.Width, so the host's Bounds are not changed
        /// by this code.
        /// </summary>
        [DispId(26)]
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
        /// Like CtlWidth, this leaves the host's Height untouched.
        /// </summary>
        [DispId(27)]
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
        /// Each handler field starts null and holds the combined delegate for one event. A null
        /// field means no subscribers, which is what the Raise methods check for.
        /// </summary>
        private IiLedArrowXEvents_OnKeyUpEventHandler onKeyUpEvent;

        private IiLedArrowXEvents_OnKeyDownEventHandler onKeyDownEvent;

        private IiLedArrowXEvents_OnKeyPressEventHandler onKeyPressEvent;

        private IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataEvent;

        private IiLedArrowXEvents_OnNewOPCDataEventHandler onNewOPCDataEvent;

        private IiLedArrowXEvents_OnMouseUpEventHandler onMouseUpEvent;
        
        private IiLedArrowXEvents_OnMouseMoveEventHandler onMouseMoveEvent;
        
        private IiLedArrowXEvents_OnMouseDownEventHandler onMouseDownEvent;
        
        /// <summary>
        /// These three plain EventHandler lists follow the same rule as the typed lists above.
        /// </summary>
        private System.EventHandler OnDblClickEvent;
        
        private System.EventHandler OnClickEvent;
        
        private System.EventHandler OnChangeEvent;
        
        /// <summary>
        /// The accessors are written out by hand so that each event uses its own field, which the
        /// matching Raise method reads.
        /// </summary>
        public event IiLedArrowXEvents_OnKeyUpEventHandler OnKeyUp {
            add {
                // Combine with a null list returns the new handler itself. Adding the same handler
                // twice makes it run twice on each event.
                this.onKeyUpEvent = ((IiLedArrowXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.onKeyUpEvent, value)));
            }
            remove {
                // Remove takes out the last matching entry. Removing a handler that was never
                // added leaves the list unchanged, and removing the only one sets the field back
                // to null.
                this.onKeyUpEvent = ((IiLedArrowXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.onKeyUpEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnKeyDownEventHandler OnKeyDown {
            add {
                this.onKeyDownEvent = ((IiLedArrowXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.onKeyDownEvent, value)));
            }
            remove {
                this.onKeyDownEvent = ((IiLedArrowXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.onKeyDownEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnKeyPressEventHandler OnKeyPress {
            add {
                this.onKeyPressEvent = ((IiLedArrowXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.onKeyPressEvent, value)));
            }
            remove {
                this.onKeyPressEvent = ((IiLedArrowXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.onKeyPressEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept in its own list, separate from OnNewOPCData. Subscribing to one does not deliver
        /// the other.
        /// </summary>
        public event IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData {
            add {
                this.onBeforeNewOPCDataEvent = ((IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.onBeforeNewOPCDataEvent, value)));
            }
            remove {
                this.onBeforeNewOPCDataEvent = ((IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.onBeforeNewOPCDataEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnNewOPCDataEventHandler OnNewOPCData {
            add {
                this.onNewOPCDataEvent = ((IiLedArrowXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.onNewOPCDataEvent, value)));
            }
            remove {
                this.onNewOPCDataEvent = ((IiLedArrowXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.onNewOPCDataEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnMouseUpEventHandler OnMouseUp {
            add {
                this.onMouseUpEvent = ((IiLedArrowXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpEvent, value)));
            }
            remove {
                this.onMouseUpEvent = ((IiLedArrowXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnMouseMoveEventHandler OnMouseMove {
            add {
                this.onMouseMoveEvent = ((IiLedArrowXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveEvent, value)));
            }
            remove {
                this.onMouseMoveEvent = ((IiLedArrowXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveEvent, value)));
            }
        }
        
        public event IiLedArrowXEvents_OnMouseDownEventHandler OnMouseDown {
            add {
                this.onMouseDownEvent = ((IiLedArrowXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownEvent, value)));
            }
            remove {
                this.onMouseDownEvent = ((IiLedArrowXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownEvent, value)));
            }
        }
        
        /// <summary>
        /// This event and the two after it carry plain EventArgs rather than a typed argument
        /// class.
        /// </summary>
        public event System.EventHandler OnDblClick {
            add {
                this.OnDblClickEvent = ((System.EventHandler)(System.Delegate.Combine(this.OnDblClickEvent, value)));
            }
            remove {
                this.OnDblClickEvent = ((System.EventHandler)(System.Delegate.Remove(this.OnDblClickEvent, value)));
            }
        }
        
        public event System.EventHandler OnClick {
            add {
                this.OnClickEvent = ((System.EventHandler)(System.Delegate.Combine(this.OnClickEvent, value)));
            }
            remove {
                this.OnClickEvent = ((System.EventHandler)(System.Delegate.Remove(this.OnClickEvent, value)));
            }
        }
        
        /// <summary>
        /// OnChange is the event named in DefaultEvent on the class.
        /// </summary>
        public event System.EventHandler OnChange {
            add {
                this.OnChangeEvent = ((System.EventHandler)(System.Delegate.Combine(this.OnChangeEvent, value)));
            }
            remove {
                this.OnChangeEvent = ((System.EventHandler)(System.Delegate.Remove(this.OnChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// The index and value go through unchecked. Whatever the ActiveX object does with an index
        /// that does not exist reaches the caller unchanged.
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
        
        /// <summary>
        /// Reads back the value that SetOPCItemOffset writes, for the same index.
        /// </summary>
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
        
        /// <summary>
        /// Reports the state that OPCItemUpdateSuspend and OPCItemUpdateResume change. Nothing here
        /// tracks that state, so the answer always comes from the ActiveX object.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }
        
        /// <summary>
        /// The caller passes a short variable, and after the call it holds whatever the ActiveX
        /// object wrote to it. The returned data comes back as a plain object, unconverted.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ref is passed on, so the write goes straight into the caller's variable.
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }
        
        /// <summary>
        /// The file name is passed on unchanged, with no path handling in the wrapper. The
        /// compression number is forwarded without range checks.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }
        
        /// <summary>
        /// Returns a plain object, so the caller must cast the result to whatever type the ActiveX
        /// object put in it.
        /// </summary>
        public virtual object GetBytesPNG(int compression) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }
        
        /// <summary>
        /// Forwards only the index. Like the other item calls, it keeps no local record of which
        /// items are active or suspended.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }
        
        /// <summary>
        /// No item list is kept here, so nothing on the .NET side is updated when an item is
        /// deleted.
        /// </summary>
        public virtual void OPCDeleteItem(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }
        
        /// <summary>
        /// The group name passes through as given. GetOPCItemGroupName reads the stored value back.
        /// </summary>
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
        
        public virtual bool GetOPCItemActive(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }
        
        /// <summary>
        /// Any object can be passed. Conversion to what the control accepts happens in COM interop
        /// and the ActiveX object, not here.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }
        
        /// <summary>
        /// The timestamp comes back as a bare double. This wrapper applies no date conversion.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }
        
        /// <summary>
        /// Returns the same short quality type that GetOPCItemDataNow writes through its ref
        /// argument.
        /// </summary>
        public virtual short GetOPCItemQuality(int index) {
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
        
        /// <summary>
        /// Pairs with OPCItemUpdateResume below. The wrapper keeps no count, so any matching of
        /// calls is left to the ActiveX object.
        /// </summary>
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
        
        /// <summary>
        /// The device context travels as an int, together with the x and y offsets and the
        /// transparent flag, all unchanged.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// The file name is handed to the ActiveX object, which does the reading.
        /// SavePropertiesToFile below writes in the same way.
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
        
        /// <summary>
        /// Like GetBytesPNG, returns an unconverted object, and passes the progressive flag along
        /// with the compression number.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// The int is returned exactly as the control gives it.
        /// </summary>
        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Forwards the index only, with no local bookkeeping.
        /// </summary>
        public virtual void OPCItemLoaded(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }
        
        /// <summary>
        /// The rate is an int, forwarded without bounds. GetOPCItemUpdateRate reads it back.
        /// </summary>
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
        
        /// <summary>
        /// This setter and the item, server and computer name setters after it each pass a string
        /// for one index straight through.
        /// </summary>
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
        /// This getter and the ones after it read back what the matching setters stored, always by
        /// asking the ActiveX object.
        /// </summary>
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
        
        /// <summary>
        /// Pairs with OPCItemActivate below. GetOPCItemActive reports the result.
        /// </summary>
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
        
        /// <summary>
        /// Clears items in the ActiveX object only, because this class holds no copy of them.
        /// </summary>
        public virtual void OPCRemoveAllItems() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }
        
        /// <summary>
        /// Asked fresh on every call, never cached, so the count follows OPCAddItem, OPCDeleteItem
        /// and OPCRemoveAllItems at once.
        /// </summary>
        public virtual int OPCItemCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }
        
        /// <summary>
        /// Returns the int the ActiveX object gives, unchanged.
        /// </summary>
        public virtual int OPCAddItem() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }
        
        /// <summary>
        /// Takes the same compression and progressive arguments as GetBytesJPEG, but writes to the
        /// named file instead of returning bytes.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// Passes only a file name, with no format options.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        public virtual void SaveImageToBitmap(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        /// <summary>
        /// Lock and Unlock forward separately. This class keeps no lock count, so balancing them is
        /// up to the caller and the control.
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
        /// BeginUpdate and EndUpdate are independent calls here. Nothing in the wrapper makes sure
        /// an EndUpdate follows a BeginUpdate.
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
        /// Forwarded with no arguments. The host's own Invalidate is not called.
        /// </summary>
        public virtual void RepaintAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// Differs from the Active setter only in which ActiveX method it calls. The wrapper adds
        /// nothing else.
        /// </summary>
        public virtual void SetActiveNoEvent(bool value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetActiveNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetActiveNoEvent(value);
        }
        
        /// <summary>
        /// Forwarded like the others and throws the same way while ocx is null.
        /// </summary>
        public virtual void ShowPropertyEditor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Reached from the delegate registered in the constructor as well as by direct calls.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this once the control is attached, so it depends on ocx already being set.
        /// If ocx is null or the connection point cannot be found, the exception is swallowed and
        /// the public events simply never fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The sink is built first and handed this host, so it exists before it is
                // registered.
                this.eventMulticaster = new AxiLedArrowXEventMulticaster(this);
                // Connects the sink to the IiLedArrowXEvents connection point of ocx. The returned
                // cookie is the only handle that can later break that connection.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IiLedArrowXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing down event handling. Any exception is swallowed, so
        /// teardown carries on.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never set the cookie, this line throws and the catch absorbs it.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Runs after AxHost has created the COM object. It is the only place ocx gets a value.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not implement IiLedArrowX, the cast throws, the catch leaves
                // ocx null, and every property and method then raises
                // InvalidActiveXStateException.
                this.ocx = ((iProfessionalLibrary.IiLedArrowX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is attached. The sender and argument object are passed to
        /// the handlers exactly as received.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiLedArrowXEvents_OnKeyUpEvent e) {
            if ((this.onKeyUpEvent != null)) {
                this.onKeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiLedArrowXEvents_OnKeyDownEvent e) {
            if ((this.onKeyDownEvent != null)) {
                this.onKeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnOnKeyPress(object sender, IiLedArrowXEvents_OnKeyPressEvent e) {
            if ((this.onKeyPressEvent != null)) {
                this.onKeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Follows the same pattern, calling only handlers added through OnBeforeNewOPCData.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiLedArrowXEvents_OnBeforeNewOPCDataEvent e) {
            if ((this.onBeforeNewOPCDataEvent != null)) {
                this.onBeforeNewOPCDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNewOPCData(object sender, IiLedArrowXEvents_OnNewOPCDataEvent e) {
            if ((this.onNewOPCDataEvent != null)) {
                this.onNewOPCDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUp(object sender, IiLedArrowXEvents_OnMouseUpEvent e) {
            if ((this.onMouseUpEvent != null)) {
                this.onMouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, IiLedArrowXEvents_OnMouseMoveEvent e) {
            if ((this.onMouseMoveEvent != null)) {
                this.onMouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDown(object sender, IiLedArrowXEvents_OnMouseDownEvent e) {
            if ((this.onMouseDownEvent != null)) {
                this.onMouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// This method and the two after it pass plain EventArgs to the EventHandler lists in the
        /// same way.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.OnDblClickEvent != null)) {
                this.OnDblClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.OnClickEvent != null)) {
                this.OnClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Feeds the OnChange event, which is the designer's default event.
        /// </summary>
        internal void RaiseOnOnChange(object sender, System.EventArgs e) {
            if ((this.OnChangeEvent != null)) {
                this.OnChangeEvent(sender, e);
            }
        }
    }
}
