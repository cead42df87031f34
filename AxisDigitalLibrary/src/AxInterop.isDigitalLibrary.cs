/*
 * Hosts a COM ActiveX control, fixed by a class id, inside Windows Forms through AxHost and
 * exposes its properties, methods and events as ordinary .NET members. When AxHost has created the
 * underlying object it calls AttachInterfaces, which stores a typed reference in the ocx field.
 * Almost every member then checks that field, throws InvalidActiveXStateException while it is
 * null, and otherwise forwards the call unchanged. Events go the other way: CreateSink connects a
 * multicaster to the control's event connection point, and the internal RaiseOn methods pass each
 * callback on to the public events. Colors and fonts are converted between .NET and OLE forms at
 * the boundary.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxisDigitalLibrary
{
  /// <summary>
  /// This class wraps the COM ActiveX control iLedRectangleX as a .NET control.
  /// </summary>
  [DefaultEvent("OnChange")]
  [DesignTimeVisible(true)]
  [AxHost.ClsidAttribute("{0a362345-2e5e-11d3-85bf-00105ac8b715}")]
  public class AxiLedRectangleX : AxHost
  {
    /// <summary>
    /// Typed handle to the running ActiveX object. It stays null until AttachInterfaces succeeds,
    /// and every forwarding member except Enabled uses null here to mean the control is not ready
    /// yet.
    /// </summary>
    private isDigitalLibrary.IiLedRectangleX ocx = null;

    /// <summary>
    /// Event sink handed to the COM connection point in CreateSink. It is built with a reference to
    /// this wrapper, which is how callbacks can find their way back to the public events.
    /// </summary>
    private AxiLedRectangleXEventMulticaster eventMulticaster = null;
    /// <summary>
    /// Keeps the advise connection made in CreateSink so that DetachSink can break it later. It
    /// stays null if CreateSink never gets past the cookie constructor.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie = null;

    /// <summary>
    /// The class id passed to the base constructor is the one AxHost uses to create the COM object.
    /// It must match the ClsidAttribute on the class, or the designer and the runtime would refer
    /// to different controls.
    /// </summary>
    public AxiLedRectangleX()
      : base("0a362345-2e5e-11d3-85bf-00105ac8b715")
    {
      // Registers AboutBox with AxHost so the designer's About command reaches the control. Since
      // AboutBox throws while ocx is null, that command fails until the ActiveX object is
      // attached.
      SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// Hidden stops the forms designer from writing this property into generated code, so a value
    /// set at design time is not carried over by that code. Most properties below share this
    /// attribute and the same guarded get/set pattern.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    [BindableAttribute(BindableSupport.Default)]
    public virtual bool Active
    {
      get
      {
        // This guard appears in every forwarding member. The exception names the member and
        // whether it was a get, a set or a method call, so a failure before the control is created
        // points straight at the member that was used.
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.Active;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Active = value;
      }
    }
            
    /// <summary>
    /// ComAliasName records that the COM side stores this value as an unsigned 32-bit OLE color,
    /// while .NET callers see a System.Drawing.Color.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    [ComAliasNameAttribute("System.UInt32")]
    public virtual Color ActiveColor
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        // The AxHost helper turns the stored OLE color into a Color. An OLE RGB value keeps red in
        // the low byte, so 0x000000FF comes back as pure red.
        return GetColorFromOleColor(ocx.ActiveColor);
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        // GetOleColorFromColor already yields an unsigned value, and Convert.ToUInt32 leaves it as
        // it is. For example, Color.Red goes out as 255 (0x000000FF). The other color setters
        // below use the same conversion.
        ocx.ActiveColor = System.Convert.ToUInt32(GetOleColorFromColor(value));
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    public virtual isDigitalLibrary.TxiBevelStyle BevelStyle
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("BevelStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.BevelStyle;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("BevelStyle", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.BevelStyle = value;
      }
    }
            
    /// <summary>
    /// Browsable(false) keeps this out of the property grid, though code can still get and set it.
    /// It uses the same bevel-style enum as BevelStyle but reaches a separate COM property.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual isDigitalLibrary.TxiBevelStyle BorderStyle
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.BorderStyle;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.BorderStyle = value;
      }
    }
            
    /// <summary>
    /// The inherited Visible property governs the hosting window, so this one is named apart and
    /// reads and writes the Visible value inside the ActiveX object itself.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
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
    /// Unlike the other properties, this override does not throw before the ActiveX object exists.
    /// It falls back to the base Control state, so the designer and early code can set Enabled at
    /// any time.
    /// </summary>
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-514)]
    public override bool Enabled
    {
      get
      {
        // The COM value is reported only once ocx is attached and AxHost considers its properties
        // valid. Before that, base.Enabled is the answer.
        if (ocx != null && PropsValid())
        {
          return ocx.Enabled;
        }
        else
        {
          return base.Enabled;
        }
      }
      set
      {
        // The base value is set first and in every case, so the window state is right even when
        // the ActiveX object is missing.
        base.Enabled = value;
        // The value is forwarded to COM only when the object is attached. A value set earlier is
        // kept only in base.Enabled.
        if (ocx != null)
        {
          ocx.Enabled = value;
        }
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual string CenterLabelText
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelText", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.CenterLabelText;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelText", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelText = value;
      }
    }
            
    /// <summary>
    /// The COM side stores the font as an IFontDisp, and this property converts it to and from
    /// System.Drawing.Font on each access.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    [ComAliasNameAttribute("stdole.IFontDisp")]
    public virtual Font CenterLabelFont
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        // GetFontFromIFont builds a new .NET Font from the COM font on every read, so two reads
        // are not the same Font instance.
        return GetFontFromIFont(ocx.CenterLabelFont);
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
        }
        // GetIFontFromFont produces an OLE font object, and the cast narrows it to the IFontDisp
        // type the COM property expects.
        ocx.CenterLabelFont = (stdole.IFontDisp)GetIFontFromFont(value);
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(9)]
    [ComAliasNameAttribute("System.UInt32")]
    public virtual Color CenterLabelFontActiveColor
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFontActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(ocx.CenterLabelFontActiveColor);
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFontActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelFontActiveColor = System.Convert.ToUInt32(GetOleColorFromColor(value));
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    [ComAliasNameAttribute("System.UInt32")]
    public virtual Color CenterLabelFontInactiveColor
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFontInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(ocx.CenterLabelFontInactiveColor);
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelFontInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelFontInactiveColor = System.Convert.ToUInt32(GetOleColorFromColor(value));
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(12)]
    public virtual bool ShowReflection
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ShowReflection", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.ShowReflection;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ShowReflection", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.ShowReflection = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(13)]
    public virtual bool AutoInactiveColor
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AutoInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AutoInactiveColor;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AutoInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AutoInactiveColor = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(14)]
    [ComAliasNameAttribute("System.UInt32")]
    public virtual Color InactiveColor
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("InactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(ocx.InactiveColor);
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("InactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.InactiveColor = System.Convert.ToUInt32(GetOleColorFromColor(value));
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(20)]
    public virtual bool CenterLabelWordWrap
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelWordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.CenterLabelWordWrap;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelWordWrap", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelWordWrap = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(21)]
    public virtual int CenterLabelEndsMargin
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelEndsMargin", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.CenterLabelEndsMargin;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelEndsMargin", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelEndsMargin = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(22)]
    public virtual isDigitalLibrary.TxiAlignmentHorizontal CenterLabelAlignment
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.CenterLabelAlignment;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CenterLabelAlignment", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CenterLabelAlignment = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(23)]
    public virtual int UpdateFrameRate
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.UpdateFrameRate;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.UpdateFrameRate = value;
      }
    }
            
    /// <summary>
    /// This property is read-only: it has a getter and no setter, and it forwards the control's own
    /// integer handle value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(24)]
    public virtual int ComponentHandle
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.ComponentHandle;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4205)]
    public virtual bool OptionSaveAllProperties
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.OptionSaveAllProperties;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.OptionSaveAllProperties = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4206)]
    public virtual bool AutoFrameRate
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.AutoFrameRate;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AutoFrameRate = value;
      }
    }
            
    /// <summary>
    /// Named with the Ctl prefix because Control already has Width. This reads and writes the width
    /// stored inside the ActiveX object, not the host window's size. CtlHeight below works the same
    /// way.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(28)]
    public virtual int CtlWidth
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.Width;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Width = value;
      }
    }
            
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(29)]
    public virtual int CtlHeight
    {
      get
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return ocx.Height;
      }
      set
      {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Height = value;
      }
    }
            

    /// <summary>
    /// Public events fed from the COM event interface through the internal RaiseOn methods at the
    /// end of the class. A handler added here receives callbacks only if CreateSink managed to
    /// connect the sink.
    /// </summary>
    public event IiLedRectangleXEvents_OnKeyUpEventHandler OnKeyUp;

    public event IiLedRectangleXEvents_OnKeyDownEventHandler OnKeyDown;

    public event IiLedRectangleXEvents_OnKeyPressEventHandler OnKeyPress;

    public event IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;

    public event IiLedRectangleXEvents_OnNewOPCDataEventHandler OnNewOPCData;

    public event IiLedRectangleXEvents_OnMouseUpEventHandler OnMouseUp;

    public event IiLedRectangleXEvents_OnMouseMoveEventHandler OnMouseMove;

    public event IiLedRectangleXEvents_OnMouseDownEventHandler OnMouseDown;

    /// <summary>
    /// These three events carry plain EventArgs, unlike the typed event objects used for the key,
    /// mouse and OPC data events above.
    /// </summary>
    public event System.EventHandler OnDblClick;

    public event System.EventHandler OnClick;

    public event System.EventHandler OnChange;

    /// <summary>
    /// The OPC item members all take an integer index and pass it to the ActiveX object without any
    /// range check here. What an unknown index does is up to the COM side.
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
    
    public virtual double GetOPCItemOffset(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 // The result is cast explicitly to double before it is returned. GetOPCItemScalar and
 // GetOPCItemTimeStamp do the same.
 return (double)ocx.GetOPCItemOffset(index);
    }
    
    public virtual double GetOPCItemScalar(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 return (double)ocx.GetOPCItemScalar(index);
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
    /// Quality is passed by reference, so the COM call can write a value back into the caller's
    /// variable along with the returned data object.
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
    /// The file name and compression value are passed to the ActiveX object unchanged, and the file
    /// is written on the COM side, not here.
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
    /// Returns the COM result as a plain object, so callers have to cast it to the type they
    /// expect. GetBytesJPEG below does the same.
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
    /// Value is passed as an untyped object, so any conversion to the item's stored type happens on
    /// the COM side.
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
 return (double)ocx.GetOPCItemTimeStamp(index);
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
    /// The device context is passed as an int, exactly as the COM method declares it, so callers
    /// must supply a handle that fits in that type.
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
    /// Loading and saving go straight through to the ActiveX object. The path given is used by COM,
    /// so relative paths resolve however the COM side resolves them.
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
    
    public virtual object GetBytesJPEG(int compression, bool progressive)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 return ocx.GetBytesJPEG(compression, progressive);
    }
    
    /// <summary>
    /// Returns whatever integer the COM method reports, with no conversion by the wrapper.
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
    
    public virtual void OPCRemoveAllItems()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.OPCRemoveAllItems();
    }
    
    /// <summary>
    /// OPCItemCount and OPCAddItem return the COM side's integer results unchanged. This wrapper
    /// keeps no item list of its own.
    /// </summary>
    public virtual int OPCItemCount()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 return ocx.OPCItemCount();
    }
    
    public virtual int OPCAddItem()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 return ocx.OPCAddItem();
    }
    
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
    
    /// <summary>
    /// EndUpdate and BeginUpdate just forward to COM, and the wrapper does not track whether calls
    /// are paired.
    /// </summary>
    public virtual void EndUpdate()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.EndUpdate();
    }
    
    public virtual void BeginUpdate()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.BeginUpdate();
    }
    
    public virtual void RepaintAll()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.RepaintAll();
    }

    /// <summary>
    /// Unlike setting Active, this goes through a separate COM method.
    /// </summary>
    public virtual void SetActiveNoEvent(bool value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("SetActiveNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.SetActiveNoEvent(value);
    }
    
    public virtual void ShowPropertyEditor()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
 ocx.ShowPropertyEditor();
    }
            
    /// <summary>
    /// Also used as the designer's About command through the delegate registered in the
    /// constructor.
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
    /// AxHost calls this when event forwarding should start. Any exception is caught and dropped,
    /// so a failure leaves the public events silent instead of stopping the control from loading.
    /// </summary>
    protected override void CreateSink()
    {
      try
      {
        // The multicaster receives this wrapper, giving it a path to the internal RaiseOn methods.
        eventMulticaster = new AxiLedRectangleXEventMulticaster(this);
        // This depends on ocx having been set by AttachInterfaces. The cookie finds the connection
        // point for the events interface on that object and advises the multicaster. If ocx is
        // null or the advise fails, the catch below leaves the events unconnected.
        cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(isDigitalLibrary.IiLedRectangleXEvents));
      }
      catch (Exception) 
      {
      }
    }

    /// <summary>
    /// AxHost calls this when event forwarding should stop. Disconnect removes the advise set up in
    /// CreateSink.
    /// </summary>
    protected override void DetachSink()
    {
      try
      {
        // If CreateSink never created the cookie, this throws a NullReferenceException, which the
        // empty catch absorbs along with any COM error.
        cookie.Disconnect();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// AxHost calls this once the underlying object exists. It is the only place in this class that
    /// assigns ocx.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try
      {
        // If the object from GetOcx does not implement the interface, the cast throws and the
        // catch leaves ocx null. Every guarded member then throws InvalidActiveXStateException.
        ocx = (isDigitalLibrary.IiLedRectangleX)GetOcx();
      }
      catch (Exception) 
      {
      }
    }

    /// <summary>
    /// Each RaiseOn method forwards the given sender and event object unchanged to the matching
    /// public event. It does nothing when no handler is subscribed.
    /// </summary>
    internal void RaiseOnOnKeyUp(object sender, IiLedRectangleXEvents_OnKeyUpEvent e)
    {
      if (OnKeyUp != null) 
        OnKeyUp(sender, e);
    }

    internal void RaiseOnOnKeyDown(object sender, IiLedRectangleXEvents_OnKeyDownEvent e)
    {
      if (OnKeyDown != null) 
        OnKeyDown(sender, e);
    }

    internal void RaiseOnOnKeyPress(object sender, IiLedRectangleXEvents_OnKeyPressEvent e)
    {
      if (OnKeyPress != null) 
        OnKeyPress(sender, e);
    }

    internal void RaiseOnOnBeforeNewOPCData(object sender, IiLedRectangleXEvents_OnBeforeNewOPCDataEvent e)
    {
      if (OnBeforeNewOPCData != null) 
        OnBeforeNewOPCData(sender, e);
    }

    internal void RaiseOnOnNewOPCData(object sender, IiLedRectangleXEvents_OnNewOPCDataEvent e)
    {
      if (OnNewOPCData != null) 
        OnNewOPCData(sender, e);
    }

    internal void RaiseOnOnMouseUp(object sender, IiLedRectangleXEvents_OnMouseUpEvent e)
    {
      if (OnMouseUp != null) 
        OnMouseUp(sender, e);
    }

    internal void RaiseOnOnMouseMove(object sender, IiLedRectangleXEvents_OnMouseMoveEvent e)
    {
      if (OnMouseMove != null) 
        OnMouseMove(sender, e);
    }

    internal void RaiseOnOnMouseDown(object sender, IiLedRectangleXEvents_OnMouseDownEvent e)
    {
      if (OnMouseDown != null) 
        OnMouseDown(sender, e);
    }

    /// <summary>
    /// The click-style raisers take plain EventArgs, matching the System.EventHandler events they
    /// raise.
    /// </summary>
    internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
    {
      if (OnDblClick != null) 
        OnDblClick(sender, e);
    }

    internal void RaiseOnOnClick(object sender, System.EventArgs e)
    {
      if (OnClick != null) 
        OnClick(sender, e);
    }

    /// <summary>
    /// Raises the class's default event, the one the designer hooks up when the control is
    /// double-clicked, because of the DefaultEvent attribute.
    /// </summary>
    internal void RaiseOnOnChange(object sender, System.EventArgs e)
    {
      if (OnChange != null) 
        OnChange(sender, e);
    }
  }
}
