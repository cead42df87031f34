namespace AxiProfessionalLibrary
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iProfessionalLibrary;

/// <summary>
///This class contains methods to access the control's properties and methods.
///Exposed from COM Object iCompassX
///</summary>
[System.ComponentModel.DesignTimeVisibleAttribute(true)]
[System.ComponentModel.DefaultEvent("OnClick")]
[AxHost.ClsidAttribute("{60b74ee4-0dfd-11d4-85c4-00a0cc3a58c9}")]
 public class AxiCompassX : AxHost {

  /// <summary>
  /// Stays null until AttachInterfaces succeeds, which AxHost runs only after the underlying
  /// control exists. Every wrapper member below checks it first, so use before creation, or after a
  /// failed cast, raises InvalidActiveXStateException instead of a NullReferenceException.
  /// </summary>
  private iProfessionalLibrary.IiCompassX ocx = null;
  /// <summary>
  /// Created in CreateSink and handed to the connection point. It receives the control's events and
  /// passes them on through the internal Raise methods at the end of this class.
  /// </summary>
  private AxiCompassXEventMulticaster eventMulticaster = null;
  /// <summary>
  /// Holds the event connection so DetachSink can break it. It stays null when the connection in
  /// CreateSink could not be made.
  /// </summary>
  private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// The class id given to the base must match the ClsidAttribute on the class. AxHost creates
    /// the control from this string, so a mismatch would host a different object than the attribute
    /// names.
    /// </summary>
    public AxiCompassX(): base ("60b74ee4-0dfd-11d4-85c4-00a0cc3a58c9") {
       // Registering the delegate lets AxHost offer an About entry that ends up in AboutBox below.
       // That method throws while ocx is null, like the other members.
       SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }
    /// <summary>
    ///Exposed Property PointerMargin
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(2)]
    public virtual int PointerMargin {
        // Each property repeats the same pattern. When ocx is null it throws
        // InvalidActiveXStateException naming the member and the access kind. Otherwise it passes
        // the value straight through, with no range checks here, so any limits on margins, sizes
        // or widths are enforced only by the control. Hidden serialization keeps the designer from
        // writing these values into form code.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PointerMargin;
        }
       set {
          // Setters check separately from getters so the exception reports PropertySet rather than
          // PropertyGet.
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerMargin", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.PointerMargin = value;
        }
   }
    /// <summary>
    ///Exposed Property PointerColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(3)]
    public virtual System.Drawing.Color PointerColor {
        // Colors cross the interface as an unsigned OLE color, per the ComAliasName of
        // System.UInt32. AxHost converts in both directions.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // The raw OLE value is read first and only then turned into a Color. A change to the
             // conversion belongs in the next line, not in the interface call.
             System.UInt32 obj =  ocx.PointerColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.PointerColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property PointerSize
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(4)]
    public virtual int PointerSize {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PointerSize;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.PointerSize = value;
        }
   }
    /// <summary>
    ///Exposed Property PointerStyle
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(5)]
    public virtual iProfessionalLibrary.TxiCompassPointerStyle PointerStyle {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PointerStyle;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.PointerStyle = value;
        }
   }
    /// <summary>
    ///Exposed Property OuterMargin
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(6)]
    public virtual int OuterMargin {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OuterMargin;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.OuterMargin = value;
        }
   }
    /// <summary>
    ///Exposed Property OuterBevelWidth
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(7)]
    public virtual int OuterBevelWidth {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OuterBevelWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OuterBevelWidth;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OuterBevelWidth", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.OuterBevelWidth = value;
        }
   }
    /// <summary>
    ///Exposed Property ScaleBackGroundColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(8)]
    public virtual System.Drawing.Color ScaleBackGroundColor {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ScaleBackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same OLE color conversion as PointerColor. The getter and setter must stay
             // symmetric or a value read back will differ from the one set.
             System.UInt32 obj =  ocx.ScaleBackGroundColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ScaleBackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.ScaleBackGroundColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property TickColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(9)]
    public virtual System.Drawing.Color TickColor {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same OLE color read as PointerColor.
             System.UInt32 obj =  ocx.TickColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.TickColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property TickLength
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(10)]
    public virtual int TickLength {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLength", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.TickLength;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLength", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.TickLength = value;
        }
   }
    /// <summary>
    ///Exposed Property TickWidth
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(11)]
    public virtual int TickWidth {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.TickWidth;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickWidth", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.TickWidth = value;
        }
   }
    /// <summary>
    ///Exposed Property TickMargin
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(12)]
    public virtual int TickMargin {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.TickMargin;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.TickMargin = value;
        }
   }
    /// <summary>
    ///Exposed Property TickLabelInnerMargin
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(13)]
    public virtual int TickLabelInnerMargin {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelInnerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.TickLabelInnerMargin;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelInnerMargin", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.TickLabelInnerMargin = value;
        }
   }
    /// <summary>
    ///Exposed Property TickLabelOuterMargin
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(14)]
    public virtual int TickLabelOuterMargin {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelOuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.TickLabelOuterMargin;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelOuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.TickLabelOuterMargin = value;
        }
   }
    /// <summary>
    ///Exposed Property TickLabelFont
    ///SourceCOM object IiCompassX
    ///</summary>
    [ComAliasNameAttribute("stdole.IFontDisp"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(15)]
    public virtual System.Drawing.Font TickLabelFont {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Fonts cross the interface as stdole.IFontDisp. AxHost converts on every read, so
             // callers get a managed Font built from the control's current font rather than a
             // cached field.
             stdole.IFontDisp obj =  ocx.TickLabelFont;
             return (Font)AxHost.GetFontFromIFont(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 9: VTVT_DISPATCH , TypeName IFontDisp
            ocx.TickLabelFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
        }
   }
    /// <summary>
    ///Exposed Property Direction
    ///</summary>
    [Bindable(BindableSupport.Default),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(16)]
    public virtual double Direction {
        // Direction is marked Bindable so it can take part in data binding. The double is passed
        // unchanged, and no wrapping or clamping of the heading happens in this wrapper.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Direction;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Direction = value;
        }
   }
    /// <summary>
    ///Exposed Property DirectionDisplayFont
    ///SourceCOM object IiCompassX
    ///</summary>
    [ComAliasNameAttribute("stdole.IFontDisp"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(17)]
    public virtual System.Drawing.Font DirectionDisplayFont {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayFont", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same IFontDisp conversion as TickLabelFont.
             stdole.IFontDisp obj =  ocx.DirectionDisplayFont;
             return (Font)AxHost.GetFontFromIFont(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayFont", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 9: VTVT_DISPATCH , TypeName IFontDisp
            ocx.DirectionDisplayFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
        }
   }
    /// <summary>
    ///Exposed Property DirectionDisplayPrecision
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(18)]
    public virtual int DirectionDisplayPrecision {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Passed through as an int. Any limit on the number of decimals shown belongs to the
            // control.
            return ocx.DirectionDisplayPrecision;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayPrecision", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.DirectionDisplayPrecision = value;
        }
   }
    /// <summary>
    ///Exposed Property ShowDirectionDisplay
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(19)]
    public virtual bool ShowDirectionDisplay {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ShowDirectionDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ShowDirectionDisplay;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ShowDirectionDisplay", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.ShowDirectionDisplay = value;
        }
   }
    /// <summary>
    ///Exposed Property BackGroundColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(20)]
    public virtual System.Drawing.Color BackGroundColor {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same OLE color conversion as PointerColor.
             System.UInt32 obj =  ocx.BackGroundColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.BackGroundColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property BorderStyle
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(21)]
    public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.BorderStyle;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.BorderStyle = value;
        }
   }
    /// <summary>
    ///Exposed Property Enabled
    ///SourceCOM object IiCompassX
    ///</summary>
    [Browsable(true),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(-514)]
    public override bool Enabled {
        // Unlike the other properties, Enabled never throws. It uses the standard dispatch id for
        // Enabled and overrides the Control member, so the host form's enabling logic reaches the
        // control through it.
        get {
            // The control's value is read only when ocx exists and PropsValid reports true.
            // Otherwise the host window's own base.Enabled is returned, so the getter stays usable
            // before creation and during teardown.
            if ((ocx != null) && (PropsValid())) {
                 return ocx.Enabled;
            }
             else return base.Enabled;
        }
        set {
            // The base is set first so the host window changes state even when no control is
            // attached yet. The control is updated only when ocx exists, and a value set before
            // creation reaches only the host window through this code.
            base.Enabled = value;
            if (ocx != null) {
            ocx.Enabled = value;

            }
       }
    }
    /// <summary>
    ///Exposed Property TickLabelFontColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(43)]
    public virtual System.Drawing.Color TickLabelFontColor {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same OLE color conversion as PointerColor.
             System.UInt32 obj =  ocx.TickLabelFontColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.TickLabelFontColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property DirectionDisplayFontColor
    ///</summary>
    [ComAliasNameAttribute("System.UInt32"),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(44)]
    public virtual System.Drawing.Color DirectionDisplayFontColor {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
             // Same OLE color conversion as PointerColor.
             System.UInt32 obj =  ocx.DirectionDisplayFontColor;
             return AxHost.GetColorFromOleColor(obj);
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("DirectionDisplayFontColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Conversion for 17: VTVT_UINT , TypeName 
            ocx.DirectionDisplayFontColor = (uint)AxHost.GetOleColorFromColor(value);
        }
   }
    /// <summary>
    ///Exposed Property Transparent
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(1)]
    public virtual bool Transparent {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Transparent;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Transparent = value;
        }
   }
    /// <summary>
    ///Exposed Property UpdateFrameRate
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(27)]
    public virtual int UpdateFrameRate {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.UpdateFrameRate;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.UpdateFrameRate = value;
        }
   }
    /// <summary>
    ///Exposed Property ComponentHandle
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(28)]
    public virtual int ComponentHandle {
        // Read-only. There is no setter, and the value is returned as the Int32 the interface
        // declares.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ComponentHandle;
        }
   }
    /// <summary>
    ///Exposed Property CachedDrawing
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(32)]
    public virtual bool CachedDrawing {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.CachedDrawing;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.CachedDrawing = value;
        }
   }
    /// <summary>
    ///Exposed Property OptionSaveAllProperties
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(4205)]
    public virtual bool OptionSaveAllProperties {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OptionSaveAllProperties;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.OptionSaveAllProperties = value;
        }
   }
    /// <summary>
    ///Exposed Property AutoFrameRate
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(4206)]
    public virtual bool AutoFrameRate {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.AutoFrameRate;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.AutoFrameRate = value;
        }
   }
    /// <summary>
    ///Exposed Property CtlVisible
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(33)]
    public virtual bool CtlVisible {
        // The Ctl prefix keeps these apart from the Control members Visible, Width and Height,
        // which describe the host window. These read and write the control's own Visible, Width
        // and Height through ocx, and this code does not tie them to the host window's layout.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Visible;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Visible = value;
        }
   }
    /// <summary>
    ///Exposed Property CtlWidth
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(34)]
    public virtual int CtlWidth {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Reads the control's own Width, not Control.Width.
            return ocx.Width;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Only the control's own Width is changed here. The host window's Width is left as it
            // is.
            ocx.Width = value;
        }
   }
    /// <summary>
    ///Exposed Property CtlHeight
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(35)]
    public virtual int CtlHeight {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Reads the control's own Height, not Control.Height.
            return ocx.Height;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Only the control's own Height is changed here. The host window's Height is left as
            // it is.
            ocx.Height = value;
        }
   }
    /// <summary>
    ///Exposed Property NCaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(36)]
    public virtual string NCaption {
        // The compass-point captions are plain strings passed through without checks. Null or
        // empty values go to the control as given.
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NCaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.NCaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NCaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.NCaption = value;
        }
   }
    /// <summary>
    ///Exposed Property NWCaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(37)]
    public virtual string NWCaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NWCaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.NWCaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NWCaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.NWCaption = value;
        }
   }
    /// <summary>
    ///Exposed Property WCaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(38)]
    public virtual string WCaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("WCaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.WCaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("WCaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.WCaption = value;
        }
   }
    /// <summary>
    ///Exposed Property SWCaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(39)]
    public virtual string SWCaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SWCaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SWCaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SWCaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.SWCaption = value;
        }
   }
    /// <summary>
    ///Exposed Property SCaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(40)]
    public virtual string SCaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SCaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SCaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SCaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.SCaption = value;
        }
   }
    /// <summary>
    ///Exposed Property SECaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(41)]
    public virtual string SECaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SECaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SECaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("SECaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.SECaption = value;
        }
   }
    /// <summary>
    ///Exposed Property ECaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(45)]
    public virtual string ECaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ECaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ECaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("ECaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.ECaption = value;
        }
   }
    /// <summary>
    ///Exposed Property NECaption
    ///SourceCOM object IiCompassX
    ///</summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispIdAttribute(46)]
    public virtual string NECaption {
        get {
            if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NECaption", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.NECaption;
        }
       set {
          if (ocx == null) {
                 throw new AxHost.InvalidActiveXStateException("NECaption", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.NECaption = value;
        }
   }
    /// <summary>
    ///Exposed event OnKeyUp from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnKeyUpEventHandler OnKeyUp;
    /// <summary>
    ///Exposed event OnKeyDown from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnKeyDownEventHandler OnKeyDown;
    /// <summary>
    ///Exposed event OnKeyPress from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnKeyPressEventHandler OnKeyPress;
    /// <summary>
    ///Exposed event OnBeforeNewOPCData from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;
    /// <summary>
    ///Exposed event OnNewOPCData from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnNewOPCDataEventHandler OnNewOPCData;
    /// <summary>
    ///Exposed event OnCustomizeTickLabel from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel;
    /// <summary>
    ///Exposed event OnMouseUp from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnMouseUpEventHandler OnMouseUp;
    /// <summary>
    ///Exposed event OnMouseMove from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnMouseMoveEventHandler OnMouseMove;
    /// <summary>
    ///Exposed event OnMouseDown from COM class iCompassX
    ///</summary>
    public event IiCompassXEvents_OnMouseDownEventHandler OnMouseDown;
    /// <summary>
    ///Exposed event OnDblClick from COM class iCompassX
    ///</summary>
    public event System.EventHandler OnDblClick;
    /// <summary>
    ///Exposed event OnClick from COM class iCompassX
    ///</summary>
    public event System.EventHandler OnClick;
    /// <summary>
    ///Exposed Method SetOPCItemOffset
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type Double
    ///</summary>
    public virtual void SetOPCItemOffset(int index,double value) {
        // Methods follow the same pattern as the properties but report MethodInvoke. The OPC item
        // index is never range-checked here, so what an unknown index does is decided by the
        // control.
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemOffset(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemScalar
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type Double
    ///</summary>
    public virtual void SetOPCItemScalar(int index,double value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemScalar(index,value);
    }

    /// <summary>
    ///Exposed Method GetOPCItemOffset
    ///SourceCOM object IiCompassX
    ///Return Type Double
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual double GetOPCItemOffset(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The offset is returned as the control reports it, with no default substituted for an
        // unknown index.
        return ocx.GetOPCItemOffset(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemScalar
    ///SourceCOM object IiCompassX
    ///Return Type Double
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual double GetOPCItemScalar(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemScalar(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemUpdateSuspended
    ///SourceCOM object IiCompassX
    ///Return Type Boolean
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual bool GetOPCItemUpdateSuspended(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemUpdateSuspended(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemDataNow
    ///SourceCOM object IiCompassX
    ///Return Type Object
    ///Parameter 0: index is type Int32
    ///Parameter 1: quality is type Int16
    ///  (Input and Output, Pass By Ref)
    ///</summary>
    public virtual object GetOPCItemDataNow(int index,ref short quality) {
        // The quality argument goes in and comes back by reference. The caller's variable is
        // overwritten by whatever the control writes, so it should not hold anything the caller
        // still needs.
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The data comes back as object with whatever type the control supplies. Callers must
        // check or cast it themselves.
        return ocx.GetOPCItemDataNow(index,ref quality);
    }

    /// <summary>
    ///Exposed Method SaveImageToPNG
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///Parameter 1: compression is type Int32
    ///</summary>
    public virtual void SaveImageToPNG(string fileName,int compression) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // fileName and compression are passed unchanged. Any compression range and file errors are
        // reported by the control, not by this wrapper.
        ocx.SaveImageToPNG(fileName,compression);
    }

    /// <summary>
    ///Exposed Method GetBytesPNG
    ///SourceCOM object IiCompassX
    ///Return Type Object
    ///Parameter 0: compression is type Int32
    ///</summary>
    public virtual object GetBytesPNG(int compression) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Returned as object exactly as the control hands it back. Callers cast it to the type
        // they expect.
        return ocx.GetBytesPNG(compression);
    }

    /// <summary>
    ///Exposed Method OPCItemActivateSuspend
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemActivateSuspend(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemActivateSuspend(index);
    }

    /// <summary>
    ///Exposed Method OPCDeleteItem
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCDeleteItem(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Deleting goes straight to the control. Whether indexes of later items shift afterwards
        // is not handled by this wrapper.
        ocx.OPCDeleteItem(index);
    }

    /// <summary>
    ///Exposed Method SetOPCItemGroupName
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type String
    ///</summary>
    public virtual void SetOPCItemGroupName(int index,string value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemGroupName(index,value);
    }

    /// <summary>
    ///Exposed Method GetOPCItemGroupName
    ///SourceCOM object IiCompassX
    ///Return Type String
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual string GetOPCItemGroupName(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemGroupName(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemActive
    ///SourceCOM object IiCompassX
    ///Return Type Boolean
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual bool GetOPCItemActive(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemActive(index);
    }

    /// <summary>
    ///Exposed Method SetOPCItemData
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type Object
    ///</summary>
    public virtual void SetOPCItemData(int index,object value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The value is passed as object, so the marshaller decides how it crosses to the control.
        // Types it cannot marshal fail at this call.
        ocx.SetOPCItemData(index,value);
    }

    /// <summary>
    ///Exposed Method GetOPCItemTimeStamp
    ///SourceCOM object IiCompassX
    ///Return Type Double
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual double GetOPCItemTimeStamp(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The timestamp comes back as a double, unconverted. Any change to a DateTime has to be
        // done by the caller.
        return ocx.GetOPCItemTimeStamp(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemQuality
    ///SourceCOM object IiCompassX
    ///Return Type Int16
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual short GetOPCItemQuality(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemQuality(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemData
    ///SourceCOM object IiCompassX
    ///Return Type Object
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual object GetOPCItemData(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemData(index);
    }

    /// <summary>
    ///Exposed Method OPCItemUpdateSuspend
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemUpdateSuspend(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemUpdateSuspend(index);
    }

    /// <summary>
    ///Exposed Method OPCItemUpdateResume
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemUpdateResume(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemUpdateResume(index);
    }

    /// <summary>
    ///Exposed Method iPaintToDC
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: x is type Int32
    ///Parameter 1: y is type Int32
    ///Parameter 2: transparent is type Boolean
    ///Parameter 3: dC is type Int32
    ///</summary>
    public virtual void iPaintToDC(int x,int y,bool transparent,int dC) {
        // dC is declared as Int32, so a device-context handle must be narrowed to int by the
        // caller. No IntPtr overload exists here.
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.iPaintToDC(x,y,transparent,dC);
    }

    /// <summary>
    ///Exposed Method LoadPropertiesFromFile
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///</summary>
    public virtual void LoadPropertiesFromFile(string fileName) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The file name is passed unchanged. Whether the properties load, and what happens on a
        // missing file, is up to the control.
        ocx.LoadPropertiesFromFile(fileName);
    }

    /// <summary>
    ///Exposed Method SavePropertiesToFile
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///</summary>
    public virtual void SavePropertiesToFile(string fileName) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The file name is passed unchanged to the control, which writes the file.
        ocx.SavePropertiesToFile(fileName);
    }

    /// <summary>
    ///Exposed Method GetBytesJPEG
    ///SourceCOM object IiCompassX
    ///Return Type Object
    ///Parameter 0: compression is type Int32
    ///Parameter 1: progressive is type Boolean
    ///</summary>
    public virtual object GetBytesJPEG(int compression,bool progressive) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Returned as object exactly as the control hands it back, like GetBytesPNG.
        return ocx.GetBytesJPEG(compression,progressive);
    }

    /// <summary>
    ///Exposed Method GetObjectPointer
    ///SourceCOM object IiCompassX
    ///Return Type Int32
    ///</summary>
    public virtual int GetObjectPointer() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The result is an Int32 as the interface declares and is returned unchanged.
        return ocx.GetObjectPointer();
    }

    /// <summary>
    ///Exposed Method OPCItemLoaded
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemLoaded(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemLoaded(index);
    }

    /// <summary>
    ///Exposed Method SetOPCItemUpdateRate
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type Int32
    ///</summary>
    public virtual void SetOPCItemUpdateRate(int index,int value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemUpdateRate(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemAutoConnect
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type Boolean
    ///</summary>
    public virtual void SetOPCItemAutoConnect(int index,bool value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemAutoConnect(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemPropertyName
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type String
    ///</summary>
    public virtual void SetOPCItemPropertyName(int index,string value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemPropertyName(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemItemName
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type String
    ///</summary>
    public virtual void SetOPCItemItemName(int index,string value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemItemName(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemServerName
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type String
    ///</summary>
    public virtual void SetOPCItemServerName(int index,string value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemServerName(index,value);
    }

    /// <summary>
    ///Exposed Method SetOPCItemComputerName
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///Parameter 1: value is type String
    ///</summary>
    public virtual void SetOPCItemComputerName(int index,string value) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetOPCItemComputerName(index,value);
    }

    /// <summary>
    ///Exposed Method GetOPCItemUpdateRate
    ///SourceCOM object IiCompassX
    ///Return Type Int32
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual int GetOPCItemUpdateRate(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemUpdateRate(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemAutoConnect
    ///SourceCOM object IiCompassX
    ///Return Type Boolean
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual bool GetOPCItemAutoConnect(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemAutoConnect(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemPropertyName
    ///SourceCOM object IiCompassX
    ///Return Type String
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual string GetOPCItemPropertyName(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemPropertyName(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemItemName
    ///SourceCOM object IiCompassX
    ///Return Type String
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual string GetOPCItemItemName(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemItemName(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemServerName
    ///SourceCOM object IiCompassX
    ///Return Type String
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual string GetOPCItemServerName(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemServerName(index);
    }

    /// <summary>
    ///Exposed Method GetOPCItemComputerName
    ///SourceCOM object IiCompassX
    ///Return Type String
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual string GetOPCItemComputerName(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetOPCItemComputerName(index);
    }

    /// <summary>
    ///Exposed Method OPCItemDeactivate
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemDeactivate(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemDeactivate(index);
    }

    /// <summary>
    ///Exposed Method OPCItemActivate
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: index is type Int32
    ///</summary>
    public virtual void OPCItemActivate(int index) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.OPCItemActivate(index);
    }

    /// <summary>
    ///Exposed Method OPCRemoveAllItems
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void OPCRemoveAllItems() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Removes every OPC item in one call. Indexes held by the caller are no longer meaningful
        // afterwards.
        ocx.OPCRemoveAllItems();
    }

    /// <summary>
    ///Exposed Method OPCItemCount
    ///SourceCOM object IiCompassX
    ///Return Type Int32
    ///</summary>
    public virtual int OPCItemCount() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Returned as the control reports it. Combined with the index-based methods, it gives the
        // caller the bounds the wrapper itself never checks.
        return ocx.OPCItemCount();
    }

    /// <summary>
    ///Exposed Method OPCAddItem
    ///SourceCOM object IiCompassX
    ///Return Type Int32
    ///</summary>
    public virtual int OPCAddItem() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The int result of adding an item is returned unchanged for the caller to use with the
        // index-based methods.
        return ocx.OPCAddItem();
    }

    /// <summary>
    ///Exposed Method SaveImageToJPEG
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///Parameter 1: compression is type Int32
    ///Parameter 2: progressive is type Boolean
    ///</summary>
    public virtual void SaveImageToJPEG(string fileName,int compression,bool progressive) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SaveImageToJPEG(fileName,compression,progressive);
    }

    /// <summary>
    ///Exposed Method SaveImageToMetaFile
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///</summary>
    public virtual void SaveImageToMetaFile(string fileName) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SaveImageToMetaFile(fileName);
    }

    /// <summary>
    ///Exposed Method SaveImageToBitmap
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///Parameter 0: fileName is type String
    ///</summary>
    public virtual void SaveImageToBitmap(string fileName) {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SaveImageToBitmap(fileName);
    }

    /// <summary>
    ///Exposed Method Unlock
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void Unlock() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Each call forwards once. No lock count or pairing with Lock is kept here, so balancing
        // the calls is the caller's job.
        ocx.Unlock();
    }

    /// <summary>
    ///Exposed Method Lock
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void Lock() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Forwards once, with no pairing kept here.
        ocx.Lock();
    }

    /// <summary>
    ///Exposed Method EndUpdate
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void EndUpdate() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Forwards once. No update count is kept here, so matching each BeginUpdate with an
        // EndUpdate is the caller's job.
        ocx.EndUpdate();
    }

    /// <summary>
    ///Exposed Method BeginUpdate
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void BeginUpdate() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Forwards once. Pairing with EndUpdate is up to the caller.
        ocx.BeginUpdate();
    }

    /// <summary>
    ///Exposed Method RepaintAll
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void RepaintAll() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.RepaintAll();
    }

    /// <summary>
    ///Exposed Method ShowPropertyEditor
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void ShowPropertyEditor() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ShowPropertyEditor();
    }

    /// <summary>
    ///Exposed Method AboutBox
    ///SourceCOM object IiCompassX
    ///Return Type Void
    ///</summary>
    public virtual void AboutBox() {
        if (ocx == null) {
             throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Also reached through the delegate registered in the constructor.
        ocx.AboutBox();
    }

 
	 //  *****       ATTACH EVENTS METHODS   ******* 
	 
	protected override void CreateSink() {
		 // Any failure while connecting events is swallowed. The control still hosts and its
		 // properties still work, but none of the events declared above will be raised.
		 try {
			 // The multicaster must exist before the cookie, because the connection point is given
			 // this object as the sink.
			 eventMulticaster = new AxiCompassXEventMulticaster(this);
			 // Connects to the IiCompassXEvents source interface. If ocx is null at this point the
			 // constructor throws, the catch absorbs it, and cookie stays null.
			 cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(iProfessionalLibrary.IiCompassXEvents));
		}
		catch (Exception ) { }
   }
	/// <summary>
	/// Called by AxHost when the event connection is torn down.
	/// </summary>
	protected override void DetachSink() {
		 try {
			 // When CreateSink never set cookie, this call throws and the catch absorbs it, so
			 // detaching never raises an exception to the host.
			 cookie.Disconnect();
		}
		catch (Exception) {}
	}

    /// <summary>
    /// Called by AxHost once the control exists. This is the only place ocx gets its value.
    /// </summary>
    protected override void AttachInterfaces() {
        try {
          // If the object from GetOcx does not implement IiCompassX, the cast throws and the
          // exception is swallowed. ocx then stays null, and every member above throws
          // InvalidActiveXStateException.
          ocx = (IiCompassX) GetOcx();
        } catch (System.Exception) {
        }
    }

 //RaiseEvents

  	 //OnOnKeyUp
    internal void RaiseOnOnKeyUp (object sender, IiCompassXEvents_OnKeyUpEvent e)
    {
           		// The null check skips raising when no handler is attached. Sender and args are
           		// passed on exactly as the multicaster supplies them.
           		if (OnKeyUp!=null){
                OnKeyUp(sender, e);
            }
    }

  	 //OnOnKeyDown
    internal void RaiseOnOnKeyDown (object sender, IiCompassXEvents_OnKeyDownEvent e)
    {
           		if (OnKeyDown!=null) {
                OnKeyDown(sender, e);
            }
    }

  	 //OnOnKeyPress
    internal void RaiseOnOnKeyPress (object sender, IiCompassXEvents_OnKeyPressEvent e)
    {
           		if (OnKeyPress!=null) {
                OnKeyPress(sender, e);
            }
    }

  	 //OnOnBeforeNewOPCData
    internal void RaiseOnOnBeforeNewOPCData (object sender, IiCompassXEvents_OnBeforeNewOPCDataEvent e)
    {
           		// Same pattern. Handlers for the OPC data events run inside the call from the
           		// multicaster, so a slow handler delays its return.
           		if (OnBeforeNewOPCData!=null) {
                OnBeforeNewOPCData(sender, e);
            }
    }

  	 //OnOnNewOPCData
    internal void RaiseOnOnNewOPCData (object sender, IiCompassXEvents_OnNewOPCDataEvent e)
    {
           		if (OnNewOPCData!=null) {
                OnNewOPCData(sender, e);
            }
    }

  	 //OnOnCustomizeTickLabel
    internal void RaiseOnOnCustomizeTickLabel (object sender, IiCompassXEvents_OnCustomizeTickLabelEvent e)
    {
           		// The args object given to the multicaster is the one handlers receive, with no
           		// copy made in this method.
           		if (OnCustomizeTickLabel!=null) {
                OnCustomizeTickLabel(sender, e);
            }
    }

  	 //OnOnMouseUp
    internal void RaiseOnOnMouseUp (object sender, IiCompassXEvents_OnMouseUpEvent e)
    {
           		if (OnMouseUp!=null) {
                OnMouseUp(sender, e);
            }
    }

  	 //OnOnMouseMove
    internal void RaiseOnOnMouseMove (object sender, IiCompassXEvents_OnMouseMoveEvent e)
    {
           		if (OnMouseMove!=null) {
                OnMouseMove(sender, e);
            }
    }

  	 //OnOnMouseDown
    internal void RaiseOnOnMouseDown (object sender, IiCompassXEvents_OnMouseDownEvent e)
    {
           		if (OnMouseDown!=null) {
                OnMouseDown(sender, e);
            }
    }

  	 //OnOnDblClick
    internal void RaiseOnOnDblClick (object sender, System.EventArgs e)
    {
           		// Click and double-click carry only plain EventArgs, with no position or button
           		// data.
           		if (OnDblClick!=null) {
                OnDblClick(sender, e);
            }
    }

  	 //OnOnClick
    internal void RaiseOnOnClick (object sender, System.EventArgs e)
    {
           		// OnClick is the class's DefaultEvent, so it is the event the designer wires by
           		// default.
           		if (OnClick!=null) {
                OnClick(sender, e);
            }
    }

 }
 }
