/*
 * Hosts a COM ActiveX control, identified by a class ID, as a Windows Forms control by extending
 * AxHost, and exposes its properties, methods and events as typed .NET members. AttachInterfaces
 * casts the native object to the IiValveX interface and stores it in `ocx`. Until that cast
 * succeeds, every property except Enabled and every method throws InvalidActiveXStateException
 * instead of reaching the control. Three property setters and three getters convert colours
 * between System.Drawing.Color and the OLE colour integer the COM side uses. For events,
 * CreateSink builds a multicaster around this instance and connects it to the control's
 * IiValveXEvents connection point; the internal RaiseOn methods invoke whichever delegates were
 * subscribed through the synchronized add/remove accessors, and DetachSink disconnects the cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

namespace AxiProfessionalLibrary
{
    /// <summary>
    /// AxHost reads this class ID to find the COM class to create, so it must match the string
    /// passed to the base constructor below. DefaultEvent makes a designer double-click wire up
    /// OnClick.
    /// </summary>
    [AxHost.ClsidAttribute("{ec3cf412-ca51-4125-8b9b-cdd694330f18}")]
    [DefaultEvent("OnClick")]
    [DesignTimeVisible(true)]
    public class AxiValveX : AxHost
	{
        /// <summary>
        /// Typed view of the native object, filled only by AttachInterfaces. It stays null before
        /// attachment, and also when the cast there fails, which is why each forwarding member
        /// checks it first.
        /// </summary>
        private iProfessionalLibrary.IiValveX ocx = null;
        /// <summary>
        /// Sink object handed to the COM connection point in CreateSink; it is constructed with a
        /// reference to this wrapper.
        /// </summary>
        private AxiProfessionalLibrary.AxiValveXEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Result of advising the connection point in CreateSink and the handle DetachSink uses to
        /// disconnect. It is left null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The base constructor takes the class ID as a bare string without braces; AxHost uses it
        /// to instantiate the COM object when the control's handle is created.
        /// </summary>
        public AxiValveX()
            : base("ec3cf412-ca51-4125-8b9b-cdd694330f18")
        {
			// Registers AboutBox with AxHost so the designer's About command calls it; that method
			// throws if the COM object is not yet attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region Properties
        /// <summary>
        /// DispId 0x1 is the dispatch ID of this property on the COM interface. Bindable allows
        /// Windows Forms data binding to it, and Hidden stops the designer from writing the value
        /// into generated code.
        /// </summary>
        [DispId(0x1), Bindable(BindableSupport.Yes), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Opened
        {
            // Each accessor in this region follows the same guard pattern: with no attached COM
            // object it throws, naming the property and whether it was a get or a set, rather than
            // a NullReferenceException.
            get { 
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Opened", AxHost.ActiveXInvokeKind.PropertyGet); 
                return ocx.Opened;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Opened", AxHost.ActiveXInvokeKind.PropertySet); 
                // The value goes straight to the COM object with no local copy, so a later get
                // returns whatever the control reports.
                ocx.Opened = value; 
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side types this as an unsigned 32-bit colour; the
        /// wrapper exposes it as a Color and converts on each access.
        /// </summary>
        [DispId(0x2), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color OpenedColor
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OpenedColor", AxHost.ActiveXInvokeKind.PropertyGet); 
                // GetColorFromOleColor reads the integer in the OLE colour layout 0x00BBGGRR; for
                // example, 0x000000FF comes back as pure red (R 255, G 0, B 0).
                return AxHost.GetColorFromOleColor(ocx.OpenedColor);
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OpenedColor", AxHost.ActiveXInvokeKind.PropertySet);                     
                // GetOleColorFromColor packs the Color back into 0x00BBGGRR, so Color.Blue (R 0, G
                // 0, B 255) is sent as 0x00FF0000. The alpha channel has no place in that layout
                // and is not carried.
                ocx.OpenedColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(0x3), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color ClosedColor
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClosedColor", AxHost.ActiveXInvokeKind.PropertyGet);                 
                // Same conversion as OpenedColor: the raw integer from the COM object becomes a
                // Color on each read.
                return AxHost.GetColorFromOleColor(ocx.ClosedColor);
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClosedColor", AxHost.ActiveXInvokeKind.PropertySet);                 
                // Any alpha set on the Color is not carried across to the COM object by this
                // conversion.
                ocx.ClosedColor = AxHost.GetOleColorFromColor(value);        
            }
        }

        [DispId(0x4), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ChangeBodyColor
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ChangeBodyColor", AxHost.ActiveXInvokeKind.PropertyGet);                 
                // Plain boolean pass-through; unlike the colour properties, no conversion happens.
                return ocx.ChangeBodyColor;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ChangeBodyColor", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.ChangeBodyColor = value;
            }
        }

        [DispId(0x5), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color BackGroundColor
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet); 
                // Converted from the OLE integer on each read, so the returned Color reflects the
                // control's current value.
                return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet); 
                // Packed into the OLE colour layout before it reaches the COM object; for example,
                // Color.White becomes 0x00FFFFFF.
                ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(0x7), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int UpdateFrameRate
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet); 
                // No range check happens here; any int, including zero or a negative value, is
                // forwarded and the COM object decides how to treat it.
                return ocx.UpdateFrameRate;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.UpdateFrameRate = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this property from the property grid, though code can still read
        /// and set it. DispId 0x1e is its dispatch ID on the COM interface.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), Browsable(false), DispId(0x1e)]
        public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet); 
                // The enum value from the COM type library passes through unchanged in both
                // directions.
                return ocx.BorderStyle;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Named CtlVisible because Control already declares Visible; it reads and writes the COM
        /// object's own Visible property, which is separate from the host window's Visible.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x26)]
        public virtual bool CtlVisible 
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet); 
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.Visible = value;
            }
        }

        /// <summary>
        /// DispId -514 is the standard OLE dispatch ID for Enabled. This is the one property that
        /// overrides a Control member instead of throwing when detached.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(-514)]
        public override bool Enabled 
        {
            get
            {
                // Reads from the COM object only when it is attached and AxHost reports its
                // properties valid; otherwise it falls back to the host's own Enabled, so designer
                // code or early reads do not throw.
                if (ocx != null && PropsValid())
                    return ocx.Enabled;
                return base.Enabled;
            }
            set
            {
                // The host control's Enabled is set first, so the value is kept on the host even
                // when no COM object is attached yet; it is then forwarded only if `ocx` exists.
                base.Enabled = value;
                if (ocx != null)
                    ocx.Enabled = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x27)]
        public virtual bool OptionSaveAllProperties
        {
            get { 
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet); 
                // Pass-through boolean with the same detached-state guard as the other properties.
                return ocx.OptionSaveAllProperties;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.OptionSaveAllProperties = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x6)]
        public virtual iProfessionalLibrary.TxiOrientation Orientation 
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet); 
                // The TxiOrientation enum from the COM type library is returned as is; the wrapper
                // does no mapping.
                return ocx.Orientation;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.Orientation = value;
            }
        }

        /// <summary>
        /// Read-only: no setter exists, so assigning it does not compile. The int is whatever the
        /// COM object reports.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x2c)]
        public virtual int ComponentHandle
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet); 
                return ocx.ComponentHandle;
            }
        }

        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x106e)]
        public virtual bool AutoFrameRate
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet); 
                // Forwarded unchanged; any interaction with UpdateFrameRate is handled inside the
                // COM object, not here.
                return ocx.AutoFrameRate;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.AutoFrameRate = value;
            }
        }

        /// <summary>
        /// Named CtlWidth so it does not clash with Control.Width; it reads the COM object's own
        /// Width, whose units are those of that interface rather than the host's pixel bounds.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x28)]
        public virtual int CtlWidth
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet); 
                return ocx.Width;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.Width = value;
            }
        }

        /// <summary>
        /// Same as CtlWidth but for the COM object's Height; changing it does not go through the
        /// host control's Bounds.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(0x2a)]
        public virtual int CtlHeight
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet); 
                return ocx.Height;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet); 
                ocx.Height = value;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Each method below follows one pattern: throw InvalidActiveXStateException with
        /// MethodInvoke when detached, otherwise forward the arguments unchanged. Indexes are not
        /// range-checked here, so the COM object decides what happens for an invalid one.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemOffset(index, value);

        }

        public virtual void SetOPCItemScalar(int index, double value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Forwards index and value as given; a value of zero is passed like any other.
            ocx.SetOPCItemScalar(index, value);

        }

        public virtual double GetOPCItemOffset(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Returns the double straight from the COM object for the given index.
            return ocx.GetOPCItemOffset(index);

        }

        public virtual double GetOPCItemScalar(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemScalar(index);

        }

        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Returns the COM object's flag for the index; it is read on each call and not cached
            // here.
            return ocx.GetOPCItemUpdateSuspended(index);

        }

        /// <summary>
        /// The quality argument is passed by ref, so the COM object writes it back into the
        /// caller's variable alongside the returned value.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // The value comes back typed as object; its runtime type is whatever the COM object
            // returns for that item.
            return ocx.GetOPCItemDataNow(index, ref quality);

        }

        /// <summary>
        /// The file name and compression level are forwarded unchanged. No path check or overwrite
        /// check happens in this wrapper.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SaveImageToPNG(fileName, compression);

        }

        /// <summary>
        /// Returned as object, not a typed array; callers must cast according to what the COM
        /// object actually returns.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetBytesPNG(compression);

        }

        public virtual void OPCItemActivateSuspend(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Forwards only the index; the wrapper keeps no record of which items are active or
            // suspended.
            ocx.OPCItemActivateSuspend(index);

        }

        public virtual void OPCDeleteItem(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // After deletion, what the remaining indexes refer to depends on the COM object; this
            // wrapper holds no index map to adjust.
            ocx.OPCDeleteItem(index);

        }

        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // A null or empty string is forwarded as is; this wrapper does no string validation.
            ocx.SetOPCItemGroupName(index, value);

        }

        public virtual string GetOPCItemGroupName(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemGroupName(index);

        }

        public virtual bool GetOPCItemActive(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Queried from the COM object each time, so it reflects calls made through
            // OPCItemActivate and OPCItemDeactivate.
            return ocx.GetOPCItemActive(index);

        }

        public virtual void SetOPCItemData(int index, object value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Accepts any object; COM interop marshals it as a variant, and a value the COM object
            // cannot accept surfaces as an exception from this call.
            ocx.SetOPCItemData(index, value);

        }

        public virtual double GetOPCItemTimeStamp(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // The double is returned exactly as the COM object reports it; this wrapper does not
            // convert it to a DateTime.
            return ocx.GetOPCItemTimeStamp(index);

        }

        public virtual short GetOPCItemQuality(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // The short is returned raw, and the same value type is what GetOPCItemDataNow writes
            // through its ref argument.
            return ocx.GetOPCItemQuality(index);

        }

        public virtual object GetOPCItemData(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Unlike GetOPCItemDataNow, this overload returns no quality; use GetOPCItemQuality
            // for that.
            return ocx.GetOPCItemData(index);

        }

        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Pairs by name with OPCItemUpdateResume, but the wrapper counts neither call; each
            // goes straight through.
            ocx.OPCItemUpdateSuspend(index);

        }

        public virtual void OPCItemUpdateResume(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.OPCItemUpdateResume(index);

        }

        /// <summary>
        /// All four arguments, including dC as a plain int, are forwarded without conversion or
        /// validation.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.iPaintToDC(x, y, transparent, dC);

        }

        public virtual void ShowPropertyEditor()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Forwards with no arguments; any window it shows belongs to the COM object.
            ocx.ShowPropertyEditor();

        }

        public virtual int GetObjectPointer()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // The int comes straight from the COM object; the wrapper does not interpret or track
            // it.
            return ocx.GetObjectPointer();

        }

        /// <summary>
        /// Also reachable from the designer through the delegate registered in the constructor, so
        /// it throws there too if the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.AboutBox();

        }

        /// <summary>
        /// The file name is forwarded as given; a missing file or a load error is reported by the
        /// COM call, not caught here.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.LoadPropertiesFromFile(fileName);

        }

        /// <summary>
        /// Pass-through like LoadPropertiesFromFile; the two can be used together to save a
        /// control's settings and restore them later.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SavePropertiesToFile(fileName);

        }

        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Both the compression value and the progressive flag pass through unchecked; the
            // result is an object, like GetBytesPNG.
            return ocx.GetBytesJPEG(compression, progressive);

        }

        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);

        }

        public virtual void SaveImageToBitmap(string fileName)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SaveImageToBitmap(fileName);

        }

        /// <summary>
        /// This wrapper keeps no count of BeginUpdate and EndUpdate calls; each call reaches the
        /// COM object directly, so balancing them is the caller's job.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.EndUpdate();

        }

        public virtual void BeginUpdate()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.BeginUpdate();

        }

        /// <summary>
        /// The rate is forwarded as given, with no range check in this wrapper.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemUpdateRate(index, value);

        }

        /// <summary>
        /// Setting this for an index does not by itself call OPCItemActivate; only what the COM
        /// object does with the flag matters.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemAutoConnect(index, value);

        }

        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemPropertyName(index, value);

        }

        public virtual void SetOPCItemItemName(int index, string value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // The item name, like the server and computer names below, is stored by the COM object
            // per index, not here.
            ocx.SetOPCItemItemName(index, value);

        }

        public virtual void SetOPCItemServerName(int index, string value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemServerName(index, value);

        }

        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.SetOPCItemComputerName(index, value);

        }

        /// <summary>
        /// Returns the stored rate for the index, as last set through SetOPCItemUpdateRate or by
        /// the COM object itself.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemUpdateRate(index);

        }

        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemAutoConnect(index);

        }

        public virtual string GetOPCItemPropertyName(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemPropertyName(index);

        }

        public virtual string GetOPCItemItemName(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Each of these getters reads back the matching per-index value from the COM object on
            // every call; nothing is cached.
            return ocx.GetOPCItemItemName(index);

        }

        public virtual string GetOPCItemServerName(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemServerName(index);

        }

        public virtual string GetOPCItemComputerName(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.GetOPCItemComputerName(index);

        }

        /// <summary>
        /// Forwards the index only; no result is returned, so any failure shows up as an exception
        /// from the COM call.
        /// </summary>
        public virtual void OPCItemLoaded(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.OPCItemLoaded(index);

        }

        public virtual void OPCItemDeactivate(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.OPCItemDeactivate(index);

        }

        public virtual void OPCItemActivate(int index)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.OPCItemActivate(index);

        }

        /// <summary>
        /// Clears items on the COM side; afterwards OPCItemCount reports what the COM object holds.
        /// </summary>
        public virtual void OPCRemoveAllItems()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.OPCRemoveAllItems();

        }

        /// <summary>
        /// The count comes from the COM object on each call and can be used as an upper bound when
        /// looping over indexes.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.OPCItemCount();

        }

        /// <summary>
        /// Returns the int the COM object gives for the new item; the wrapper does not record it.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            return ocx.OPCAddItem();

        }

        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Forwarded like the other image-saving methods; this one takes no compression
            // argument.
            ocx.SaveImageToMetaFile(fileName);

        }

        public virtual void RepaintAll()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            // Triggers a repaint inside the COM control; it does not call the host's Invalidate or
            // Refresh.
            ocx.RepaintAll();

        }

        /// <summary>
        /// Like BeginUpdate and EndUpdate, Lock and Unlock are not counted or paired by this
        /// wrapper.
        /// </summary>
        public virtual void Unlock()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.Unlock();

        }

        public virtual void Lock()
        {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke); 
            }
            ocx.Lock();

        }
        #endregion

        #region CommonEventHandlers and Delegates

        /// <summary>
        /// Backing delegates for the events below; each is null until a handler is added and
        /// returns to null once the last one is removed.
        /// </summary>
        private IiValveXEvents_OnKeyUpEventHandler keyUpHandler;
        private IiValveXEvents_OnKeyDownEventHandler keyDownHandler;
        private IiValveXEvents_OnKeyPressEventHandler keyPressHandler;
        private IiValveXEvents_OnMouseUpEventHandler mouseUpHandler;
        private IiValveXEvents_OnMouseMoveEventHandler mouseMoveHandler;
        private IiValveXEvents_OnMouseDownEventHandler mouseDownHandler;
        private IiValveXEvents_OnBeforeNewOPCDataEventHandler beforeNewOPCDataHandler;
        private IiValveXEvents_OnNewOPCDataEventHandler newOPCDataHandler;
        /// <summary>
        /// The last four events use the plain EventHandler type, so their handlers receive
        /// System.EventArgs rather than a control-specific argument class.
        /// </summary>
        private EventHandler changeUserHandler;
        private EventHandler changeHandler;
        private EventHandler dblClickHandler;
        private EventHandler clickHandler;
        /// <summary>
        /// Explicit accessors store handlers in the private field so the matching RaiseOn method
        /// can invoke it. Synchronized makes each add and remove take a lock on this instance, so
        /// concurrent subscriptions are serialized.
        /// </summary>
        public event IiValveXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                keyUpHandler += value;
            }
            // Removing a handler that was never added leaves the delegate unchanged, and removing
            // the last one sets the field back to null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyUpHandler -= value;
            }
        }

        public event IiValveXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                keyDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyDownHandler -= value;
            }
        }

        public event IiValveXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                keyPressHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyPressHandler -= value;
            }
        }

        public event IiValveXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                mouseUpHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseUpHandler -= value;
            }
        }

        public event IiValveXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                mouseMoveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseMoveHandler -= value;
            }
        }

        public event IiValveXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                mouseDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseDownHandler -= value;
            }
        }

        /// <summary>
        /// Separate from OnNewOPCData and stored in its own field, so subscribers can attach to
        /// either one independently.
        /// </summary>
        public event IiValveXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                beforeNewOPCDataHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                beforeNewOPCDataHandler -= value;
            }
        }

        public event IiValveXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                newOPCDataHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                newOPCDataHandler -= value;
            }
        }

        /// <summary>
        /// The four EventHandler-typed events below use the same synchronized accessor pattern as
        /// the ones above.
        /// </summary>
        public event EventHandler OnChangeUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                changeUserHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                changeUserHandler -= value;
            }
        }

        public event EventHandler OnChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                changeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                changeHandler -= value;
            }
        }

        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                dblClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                dblClickHandler -= value;
            }
        }

        /// <summary>
        /// This is the event named by DefaultEvent on the class, so it is the one the designer
        /// wires up on a double-click.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                clickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                clickHandler -= value;
            }
        }

        #endregion
        #region Interface Population
        /// <summary>
        /// Creates the connection point between the multicaster (which implements the server's
        /// event dispinterface) and the COM control.  This is called after the HWND is created.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception from creating the sink or advising the connection point is swallowed,
            // so the control stays usable but raises no events.
            try {
                // The multicaster gets this wrapper instance; the internal RaiseOn methods further
                // down are what invoke the subscribed delegates.
                eventMulticaster = new AxiValveXEventMulticaster(this);
                // The cookie finds the connection point for IiValveXEvents on the COM object and
                // registers the multicaster with it. If `ocx` is null because attachment failed,
                // this constructor throws and the catch above absorbs it.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(iProfessionalLibrary.IiValveXEvents));
            }
            catch (Exception) {
            }

        }

        /// <summary>
        /// Disconnects the connection point for the event dispinterface. 
        /// This is called when the native window is being destroyed.
        /// </summary>
        protected override void DetachSink()
        {
            // Errors are swallowed so window teardown can continue even when disconnecting fails.
            try {
                // If CreateSink never assigned the cookie, this throws a NullReferenceException,
                // which the catch absorbs.
                cookie.Disconnect();
            }
            catch (Exception) {
            }

        }

        /// <summary>
        /// Called when the native COM object is connected to the AxHost.  At this point,
        /// the native control supports all required interfaces, so we can cast it to whatever
        /// type we need.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failing cast is swallowed, leaving `ocx` null, so later member access reports
            // InvalidActiveXStateException instead of failing here.
            try {
                // GetOcx returns the native object created by AxHost; the cast reaches the
                // IiValveX interface through COM interop.
                this.ocx = (iProfessionalLibrary.IiValveX)this.GetOcx();
            }
            catch (Exception) {
            }

        }
        /// <summary>
        /// Invokes the subscribed key-up handlers with the sender and arguments unchanged; with no
        /// subscribers it does nothing. Unlike the accessors, these RaiseOn methods take no lock.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiValveXEvents_OnKeyUpEvent e)
        {
            if (keyUpHandler != null) {
                keyUpHandler(sender, e);
            }

        }

        /// <summary>
        /// Same pattern as RaiseOnOnKeyUp: arguments pass through unchanged and the call is a no-op
        /// without subscribers.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiValveXEvents_OnKeyDownEvent e)
        {
            if (keyDownHandler != null) {
                keyDownHandler(sender, e);
            }

        }

        internal void RaiseOnOnKeyPress(object sender, IiValveXEvents_OnKeyPressEvent e)
        {
            if (keyPressHandler != null) {
                keyPressHandler(sender, e);
            }

        }

        /// <summary>
        /// Mouse event arguments are forwarded as the COM event supplied them, with no conversion
        /// to MouseEventArgs.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiValveXEvents_OnMouseUpEvent e)
        {
            if (mouseUpHandler != null) {
                mouseUpHandler(sender, e);
            }

        }

        internal void RaiseOnOnMouseMove(object sender, IiValveXEvents_OnMouseMoveEvent e)
        {
            if (mouseMoveHandler != null) {
                mouseMoveHandler(sender, e);
            }

        }

        internal void RaiseOnOnMouseDown(object sender, IiValveXEvents_OnMouseDownEvent e)
        {
            if (mouseDownHandler != null) {
                mouseDownHandler(sender, e);
            }

        }

        /// <summary>
        /// Delivers to handlers of OnBeforeNewOPCData only; OnNewOPCData has its own field and its
        /// own RaiseOn method.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiValveXEvents_OnBeforeNewOPCDataEvent e)
        {
            if (beforeNewOPCDataHandler != null) {
                beforeNewOPCDataHandler(sender, e);
            }

        }

        internal void RaiseOnOnNewOPCData(object sender, IiValveXEvents_OnNewOPCDataEvent e)
        {
            if (newOPCDataHandler != null) {
                newOPCDataHandler(sender, e);
            }

        }

        /// <summary>
        /// For the EventArgs-typed events, the arguments are whatever the caller passes, forwarded
        /// as given.
        /// </summary>
        internal void RaiseOnOnChangeUser(object sender, System.EventArgs e)
        {
            if (changeUserHandler != null) {
                changeUserHandler(sender, e);
            }

        }

        internal void RaiseOnOnChange(object sender, System.EventArgs e)
        {
            if (changeHandler != null) {
                changeHandler(sender, e);
            }

        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (dblClickHandler != null) {
                dblClickHandler(sender, e);
            }

        }

        /// <summary>
        /// Invokes the OnClick handlers, the class's default event, only when at least one is
        /// subscribed.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (clickHandler != null) {
                clickHandler(sender, e);
            }

        }
        #endregion
    }
}
