/*
 * Wraps an ActiveX rotation-display control in a Windows Forms AxHost so that .NET code can host
 * it, read and write its properties, call its methods and handle its events. When the host creates
 * the control, AttachInterfaces fetches the COM interface into ocx. Every property and method
 * except Enabled then forwards to ocx and throws InvalidActiveXStateException if that fetch has
 * not happened or failed. CreateSink connects an event multicaster to the control's event
 * interface. Incoming events reach the Raise methods, which invoke delegates that subscribers add
 * through the synchronized event accessors. DetachSink tears the connection down again.
 */
using iProfessionalLibrary;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
namespace AxiProfessionalLibrary
{
	/// <summary>
	/// The CLSID here must match the one passed to the base constructor, because AxHost uses it to
	/// create the COM object. DefaultEvent makes OnClick the event the designer wires up when the
	/// control is double-clicked. DesignTimeVisible lets it appear on the design surface.
	/// </summary>
	[AxHost.ClsidAttribute("{0e39ce84-dce4-11d3-85c3-00a0cc3a58c9}")]
	[DefaultEventAttribute("OnClick")]
	[DesignTimeVisibleAttribute(true)]
	public class AxiRotationDisplayX : AxHost
	{
		/// <summary>
		/// COM interface of the hosted control, assigned only in AttachInterfaces. It stays null
		/// until the control is created, or if the cast there fails. Every forwarding member tests
		/// it before use.
		/// </summary>
		private IiRotationDisplayX ocx;
		/// <summary>
		/// Sink object handed to the COM connection point. It is built with a reference to this
		/// wrapper so incoming events can be routed to the Raise methods.
		/// </summary>
		private AxiRotationDisplayXEventMulticaster eventMulticaster;
		/// <summary>
		/// Live event connection created in CreateSink. It is null if that connection failed, and
		/// DetachSink disconnects it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Each handler field holds the multicast delegate for one event. The custom add and remove
		/// accessors change it, and the matching Raise method invokes it.
		/// </summary>
		private IiRotationDisplayXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiRotationDisplayXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiRotationDisplayXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiRotationDisplayXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiRotationDisplayXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiRotationDisplayXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiRotationDisplayXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiRotationDisplayXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		/// <summary>
		/// Hidden serialization keeps the designer from writing this property into generated code.
		/// Bindable allows data binding to it. DispId 1 ties the property to the control's dispatch
		/// member.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[BindableAttribute(BindableSupport.Default)]
		[DispIdAttribute(1)]
		public virtual double RotationAngle
		{
      get
      {
        // The same guard opens every forwarding member: before the control exists, or after
        // AttachInterfaces failed, access throws instead of dereferencing null.
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(RotationAngle), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        // The value is read live from the control on every access; the wrapper keeps no copy of
        // it.
        return (double)ocx.RotationAngle;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(RotationAngle), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.RotationAngle = value;
      }
		}
		/// <summary>
		/// Reads and writes the control's own AutoSize through dispatch ID 2, not the sizing logic
		/// of the host window.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(2)]
		public virtual bool AutoSize
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(AutoSize), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.AutoSize;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(AutoSize), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AutoSize = value;
      }
		}
		/// <summary>
		/// Exposes the control's bevel style as the library's TxiBevelStyle enum. It is unrelated
		/// to any Windows Forms border style.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(3)]
		public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(BorderStyle), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (iProfessionalLibrary.TxiBevelStyle)ocx.BorderStyle;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(BorderStyle), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.BorderStyle = value;
      }
		}
		/// <summary>
		/// The COM side stores this colour as an OLE_COLOR, a 32-bit unsigned value, as the
		/// ComAliasName shows. The accessors convert in both directions.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(4)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color BackGroundColor
		{
			get
			{
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(BackGroundColor), AxHost.ActiveXInvokeKind.PropertyGet);
        }
				// GetColorFromOleColor turns the OLE colour value into a System.Drawing.Color. It
				// also handles system-colour encodings.
				return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
			}
			set
			{
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(BackGroundColor), AxHost.ActiveXInvokeKind.PropertySet);
        }
        // Converts the managed Color back to OLE_COLOR form before handing it to the control.
        ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Unlike the other properties, Enabled never throws when the control is missing. It
		/// mirrors the inherited Control.Enabled. -514 is the standard dispatch ID for Enabled.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(-514)]
		[BrowsableAttribute(true)]
		public override bool Enabled 
		{
			get
			{
				// Falls back to the host window's own flag when there is no control yet, or when
				// PropsValid reports that the control's properties cannot be trusted to be read.
				if (ocx == null || ! PropsValid())
				{
					return base.Enabled;
				}
        return ocx.Enabled;
			}
			set
			{
        // The host window's flag is updated first and unconditionally. Setting Enabled before the
        // control exists therefore still takes effect on the wrapper.
        base.Enabled = value;
        if (ocx != null)
        {
          // The value is pushed to the control only when it exists; otherwise only the base flag
          // changes.
          ocx.Enabled = value;
        }
			}
		}
		/// <summary>
		/// The COM side holds the image as an IPictureDisp. The getter and setter convert between
		/// that and System.Drawing.Image using AxHost helpers.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IPictureDisp")]
		[DispIdAttribute(26)]
		public virtual System.Drawing.Image Picture
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(Picture), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        // GetPictureFromIPicture builds a managed Image from the control's picture object.
        return (System.Drawing.Image)AxHost.GetPictureFromIPicture(ocx.Picture);
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(Picture), AxHost.ActiveXInvokeKind.PropertySet);
        }
        // Wraps the managed image in an IPicture and casts it to IPictureDisp, the type the
        // control's property expects.
        ocx.Picture = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
      }
		}
		/// <summary>
		/// Plain pass-through of the control's frame-rate setting. The wrapper does not validate
		/// the range.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(10)]
		public virtual int UpdateFrameRate
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(UpdateFrameRate), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (int)ocx.UpdateFrameRate;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(UpdateFrameRate), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.UpdateFrameRate = value;
      }
		}
		/// <summary>
		/// Read-only: there is no setter, so the value can only be obtained from the control.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(11)]
		public virtual int ComponentHandle
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(ComponentHandle), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (int)ocx.ComponentHandle;
      }
		}
		/// <summary>
		/// Forwarded as-is to the control through dispatch ID 15.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(15)]
		public virtual bool CachedDrawing
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CachedDrawing), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.CachedDrawing;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CachedDrawing), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.CachedDrawing = value;
      }
		}
		/// <summary>
		/// Maps to the control's own Visible member. The Ctl prefix keeps it separate from the
		/// inherited Control.Visible of the host window.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(16)]
		public virtual bool CtlVisible
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlVisible), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.Visible;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlVisible), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Visible = value;
      }
		}
		/// <summary>
		/// Maps to the control's own Width, kept separate from the inherited Control.Width of the
		/// host window.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(17)]
		public virtual int CtlWidth
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlWidth), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (int)ocx.Width;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlWidth), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Width = value;
      }
		}
		/// <summary>
		/// Maps to the control's own Height, kept separate from the inherited Control.Height of the
		/// host window.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(18)]
		public virtual int CtlHeight
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlHeight), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (int)ocx.Height;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(CtlHeight), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Height = value;
      }
		}
		/// <summary>
		/// Forwarded unchanged to the control's Stretched member.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(19)]
		public virtual bool Stretched
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(Stretched), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.Stretched;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(Stretched), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.Stretched = value;
      }
		}
		/// <summary>
		/// Forwarded to the control through dispatch ID 4205.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(4205)]
		public virtual bool OptionSaveAllProperties
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(OptionSaveAllProperties), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.OptionSaveAllProperties;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(OptionSaveAllProperties), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.OptionSaveAllProperties = value;
      }
		}
		/// <summary>
		/// Forwarded to the control through dispatch ID 4206.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(4206)]
		public virtual bool AutoFrameRate
		{
      get
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(AutoFrameRate), AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return (bool)ocx.AutoFrameRate;
      }
      set
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException(nameof(AutoFrameRate), AxHost.ActiveXInvokeKind.PropertySet);
        }
        ocx.AutoFrameRate = value;
      }
		}
		/// <summary>
		/// Each event has explicit add and remove accessors backed by a private delegate field. The
		/// Raise method for that event reads the same field.
		/// </summary>
		public event IiRotationDisplayXEvents_OnKeyUpEventHandler OnKeyUp
		{
			// MethodImplOptions.Synchronized on an instance accessor locks on this instance.
			// Concurrent subscribe and unsubscribe calls on one wrapper are therefore serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyUpHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyDownHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyPressHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyPressHandler -= value;
			}
		}
		/// <summary>
		/// Subscribers attached here are invoked by RaiseOnOnBeforeNewOPCData, which passes the
		/// event's argument object through unchanged.
		/// </summary>
		public event IiRotationDisplayXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onBeforeNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onBeforeNewOPCDataHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNewOPCDataHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseUpHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseMoveHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseMoveHandler -= value;
			}
		}
		public event IiRotationDisplayXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseDownHandler -= value;
			}
		}
		/// <summary>
		/// Uses the plain EventHandler type, so the double-click carries only System.EventArgs and
		/// no extra data.
		/// </summary>
		public event EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDblClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDblClickHandler -= value;
			}
		}
		/// <summary>
		/// OnClick is the class's default event, so this is the handler the designer generates on a
		/// double-click.
		/// </summary>
		public event EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onClickHandler -= value;
			}
		}
    /// <summary>
    /// Passing the CLSID string lets AxHost create the matching COM object when the handle is
    /// created.
    /// </summary>
    public AxiRotationDisplayX():base("0e39ce84-dce4-11d3-85c3-00a0cc3a58c9")
		{
			// Registers AboutBox as the delegate AxHost uses for its About verb. As a result,
			// AboutBox throws if the verb is used before the control exists.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
    /// <summary>
    /// The OPC item methods all take an int index and pass it straight to the control. The wrapper
    /// does no range checking, so any index error comes from the control.
    /// </summary>
    public virtual void SetOPCItemOffset(int index, double value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemOffset), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemOffset(index, value);
    }
  
    public virtual void SetOPCItemScalar(int index, double value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemScalar), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemScalar(index, value);
    }
  
    /// <summary>
    /// Returns whatever the control reports for that index, with no conversion.
    /// </summary>
    public virtual double GetOPCItemOffset(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemOffset), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemOffset(index);
    }
  
    public virtual double GetOPCItemScalar(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemScalar), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemScalar(index);
    }
  
    /// <summary>
    /// Reports the control's suspended flag for the item. OPCItemUpdateSuspend and
    /// OPCItemUpdateResume change it.
    /// </summary>
    public virtual bool GetOPCItemUpdateSuspended(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemUpdateSuspended), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemUpdateSuspended(index);
    }
  
    /// <summary>
    /// Besides returning the data, the call writes the item's quality through the ref parameter.
    /// The caller's variable changes after the call.
    /// </summary>
    public virtual object GetOPCItemDataNow(int index, ref short quality)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemDataNow), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemDataNow(index, ref quality);
    }
  
    /// <summary>
    /// Passes the file name and compression value through unchanged. Any file error is raised by
    /// the control.
    /// </summary>
    public virtual void SaveImageToPNG(string fileName, int compression)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToPNG), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveImageToPNG(fileName, compression);
    }
  
    /// <summary>
    /// Returns the image bytes as an untyped object exactly as the control supplies them. The
    /// caller must cast them.
    /// </summary>
    public virtual object GetBytesPNG(int compression)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetBytesPNG), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetBytesPNG(compression);
    }
  
    /// <summary>
    /// Forwarded directly; the wrapper keeps no record of which items are active.
    /// </summary>
    public virtual void OPCItemActivateSuspend(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemActivateSuspend), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemActivateSuspend(index);
    }
  
    /// <summary>
    /// Deletes the item inside the control. The wrapper holds no item list of its own to keep in
    /// step.
    /// </summary>
    public virtual void OPCDeleteItem(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCDeleteItem), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCDeleteItem(index);
    }
  
    public virtual void SetOPCItemGroupName(int index, string value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemGroupName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemGroupName(index, value);
    }
  
    public virtual string GetOPCItemGroupName(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemGroupName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemGroupName(index);
    }
  
    public virtual bool GetOPCItemActive(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemActive), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemActive(index);
    }
  
    /// <summary>
    /// The value is passed as object, so the control decides how to interpret or convert it.
    /// </summary>
    public virtual void SetOPCItemData(int index, object value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemData), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemData(index, value);
    }
  
    public virtual double GetOPCItemTimeStamp(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemTimeStamp), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemTimeStamp(index);
    }
  
    public virtual short GetOPCItemQuality(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemQuality), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemQuality(index);
    }
  
    /// <summary>
    /// Returns the item's data as object. GetOPCItemDataNow returns the data and also writes the
    /// quality.
    /// </summary>
    public virtual object GetOPCItemData(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemData), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemData(index);
    }
  
    /// <summary>
    /// Suspend and resume go straight to the control. The wrapper adds no counting or pairing of
    /// the two calls.
    /// </summary>
    public virtual void OPCItemUpdateSuspend(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemUpdateSuspend), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemUpdateSuspend(index);
    }
  
    public virtual void OPCItemUpdateResume(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemUpdateResume), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemUpdateResume(index);
    }
  
    /// <summary>
    /// The device-context handle is passed as a plain int, and x and y give the drawing position.
    /// The wrapper does not create or release the device context.
    /// </summary>
    public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(iPaintToDC), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.iPaintToDC(x, y, transparent, dC);
    }
  
    /// <summary>
    /// The control reads the named file itself. The wrapper adds no path checking.
    /// </summary>
    public virtual void LoadPropertiesFromFile(string fileName)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(LoadPropertiesFromFile), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.LoadPropertiesFromFile(fileName);
    }
  
    public virtual void SavePropertiesToFile(string fileName)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SavePropertiesToFile), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SavePropertiesToFile(fileName);
    }
  
    /// <summary>
    /// Like GetBytesPNG, the result is an untyped object from the control. The progressive flag is
    /// forwarded as given.
    /// </summary>
    public virtual object GetBytesJPEG(int compression, bool progressive)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetBytesJPEG), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetBytesJPEG(compression, progressive);
    }
  
    /// <summary>
    /// Returns the control's own int value unchanged.
    /// </summary>
    public virtual int GetObjectPointer()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetObjectPointer), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetObjectPointer();
    }
  
    public virtual void OPCItemLoaded(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemLoaded), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemLoaded(index);
    }
  
    public virtual void SetOPCItemUpdateRate(int index, int value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemUpdateRate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemUpdateRate(index, value);
    }
  
    public virtual void SetOPCItemAutoConnect(int index, bool value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemAutoConnect), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemAutoConnect(index, value);
    }
  
    public virtual void SetOPCItemPropertyName(int index, string value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemPropertyName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemPropertyName(index, value);
    }
  
    public virtual void SetOPCItemItemName(int index, string value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemItemName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemItemName(index, value);
    }
  
    public virtual void SetOPCItemServerName(int index, string value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemServerName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemServerName(index, value);
    }
  
    public virtual void SetOPCItemComputerName(int index, string value)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SetOPCItemComputerName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SetOPCItemComputerName(index, value);
    }
  
    public virtual int GetOPCItemUpdateRate(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemUpdateRate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemUpdateRate(index);
    }
  
    public virtual bool GetOPCItemAutoConnect(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemAutoConnect), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemAutoConnect(index);
    }
  
    public virtual string GetOPCItemPropertyName(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemPropertyName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemPropertyName(index);
    }
  
    public virtual string GetOPCItemItemName(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemItemName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemItemName(index);
    }
  
    public virtual string GetOPCItemServerName(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemServerName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemServerName(index);
    }
  
    public virtual string GetOPCItemComputerName(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(GetOPCItemComputerName), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.GetOPCItemComputerName(index);
    }
  
    public virtual void OPCItemDeactivate(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemDeactivate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemDeactivate(index);
    }
  
    public virtual void OPCItemActivate(int index)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemActivate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCItemActivate(index);
    }
  
    /// <summary>
    /// Removes every item in one call to the control.
    /// </summary>
    public virtual void OPCRemoveAllItems()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCRemoveAllItems), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.OPCRemoveAllItems();
    }
  
    /// <summary>
    /// The count is read from the control on each call, not cached.
    /// </summary>
    public virtual int OPCItemCount()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCItemCount), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.OPCItemCount();
    }
  
    /// <summary>
    /// Returns the int the control gives back for the new item. The wrapper does not interpret it.
    /// </summary>
    public virtual int OPCAddItem()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(OPCAddItem), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return ocx.OPCAddItem();
    }
  
    /// <summary>
    /// Forwards the file name, compression and progressive flag directly to the control.
    /// </summary>
    public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToJPEG), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveImageToJPEG(fileName, compression, progressive);
    }
  
    public virtual void SaveImageToMetaFile(string fileName)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToMetaFile), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveImageToMetaFile(fileName);
    }
  
    public virtual void SaveImageToBitmap(string fileName)
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToBitmap), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.SaveImageToBitmap(fileName);
    }
  
    /// <summary>
    /// Lock and Unlock are direct calls. The wrapper keeps no lock state, so any pairing is left to
    /// the control.
    /// </summary>
    public virtual void Unlock()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(Unlock), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.Unlock();
    }
  
    public virtual void Lock()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(Lock), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.Lock();
    }
  
    /// <summary>
    /// EndUpdate goes straight to the control. Nothing in the wrapper checks that BeginUpdate came
    /// first.
    /// </summary>
    public virtual void EndUpdate()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(EndUpdate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.EndUpdate();
    }
  
    /// <summary>
    /// Forwards directly to the control; the wrapper tracks no nesting.
    /// </summary>
    public virtual void BeginUpdate()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(BeginUpdate), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.BeginUpdate();
    }
  
    public virtual void RepaintAll()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(RepaintAll), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.RepaintAll();
    }
  
    /// <summary>
    /// Asks the control to show its property editor. The wrapper adds nothing around the call.
    /// </summary>
    public virtual void ShowPropertyEditor()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(ShowPropertyEditor), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.ShowPropertyEditor();
    }
  
    /// <summary>
    /// Also reached through the delegate registered in the constructor. It therefore shares the
    /// same null guard as the other methods.
    /// </summary>
    public virtual void AboutBox()
    {
      if (ocx == null)
      {
        throw new AxHost.InvalidActiveXStateException(nameof(AboutBox), AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.AboutBox();
    }
  
    /// <summary>
    /// AxHost calls this once the control exists, to subscribe to its COM events.
    /// </summary>
    protected override void CreateSink()
    {
			try
			{
				// The multicaster receives this wrapper so that events coming from COM can be
				// forwarded to the Raise methods.
				eventMulticaster = new AxiRotationDisplayXEventMulticaster(this);
        // Connects the sink to the control's connection point for the IiRotationDisplayXEvents
        // interface. If anything here throws, the exception is swallowed, cookie stays null and no
        // events are delivered.
        cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iProfessionalLibrary.IiRotationDisplayXEvents));
	    }
	    catch ( System.Exception )
	    {
	    }
    }

    /// <summary>
    /// AxHost calls this when the control is being torn down, to stop event delivery.
    /// </summary>
    protected override void DetachSink()
    {
			try
			{
				// If CreateSink failed, cookie is null. The resulting exception is caught below
				// and ignored, as is any failure to disconnect.
				cookie.Disconnect();
	    }
	    catch( System.Exception )
	    {
	    }
    }

    /// <summary>
    /// AxHost calls this after creating the control, so the typed interface can be cached before
    /// any forwarding member runs.
    /// </summary>
    protected override void AttachInterfaces()
    {
			try
			{
				// GetOcx returns the underlying COM object. If the cast to IiRotationDisplayX
				// throws, the exception is swallowed and ocx stays null, so later calls throw
				// InvalidActiveXStateException.
				ocx = (IiRotationDisplayX)GetOcx();
	    }
	    catch ( System.Exception )
	    {
	    }
    }

    /// <summary>
    /// The Raise methods are internal, so only code in this assembly can fire the events. Each one
    /// does nothing when no handler is subscribed.
    /// </summary>
    internal void RaiseOnOnKeyUp(object sender, IiRotationDisplayXEvents_OnKeyUpEvent e)
    {
      if (onKeyUpHandler != null)
      {
        onKeyUpHandler(sender, e);
      }
    }

    internal void RaiseOnOnKeyDown(object sender, IiRotationDisplayXEvents_OnKeyDownEvent e)
    {
      if (onKeyDownHandler != null)
      {
        onKeyDownHandler(sender, e);
      }
    }

    internal void RaiseOnOnKeyPress(object sender, IiRotationDisplayXEvents_OnKeyPressEvent e)
    {
      if (onKeyPressHandler != null)
      {
        onKeyPressHandler(sender, e);
      }
    }

    /// <summary>
    /// Forwards the before-new-data notification, with its argument object, to all subscribers of
    /// OnBeforeNewOPCData.
    /// </summary>
    internal void RaiseOnOnBeforeNewOPCData(object sender, IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent e)
    {
      if (onBeforeNewOPCDataHandler != null)
      {
        onBeforeNewOPCDataHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnNewOPCData with the sender and argument object exactly as
    /// received.
    /// </summary>
    internal void RaiseOnOnNewOPCData(object sender, IiRotationDisplayXEvents_OnNewOPCDataEvent e)
    {
      if (onNewOPCDataHandler != null)
      {
        onNewOPCDataHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnMouseUp with the sender and argument object exactly as
    /// received.
    /// </summary>
    internal void RaiseOnOnMouseUp(object sender, IiRotationDisplayXEvents_OnMouseUpEvent e)
    {
      if (onMouseUpHandler != null)
      {
        onMouseUpHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnMouseMove with the sender and argument object exactly as
    /// received.
    /// </summary>
    internal void RaiseOnOnMouseMove(object sender, IiRotationDisplayXEvents_OnMouseMoveEvent e)
    {
      if (onMouseMoveHandler != null)
      {
        onMouseMoveHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnMouseDown with the sender and argument object exactly as
    /// received.
    /// </summary>
    internal void RaiseOnOnMouseDown(object sender, IiRotationDisplayXEvents_OnMouseDownEvent e)
    {
      if (onMouseDownHandler != null)
      {
        onMouseDownHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnDblClick with plain EventArgs.
    /// </summary>
    internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
    {
      if (onDblClickHandler != null)
      {
        onDblClickHandler(sender, e);
      }
    }

    /// <summary>
    /// Invokes the subscribers of OnClick, the class's default event, with plain EventArgs.
    /// </summary>
    internal void RaiseOnOnClick(object sender, System.EventArgs e)
    {
      if (onClickHandler != null)
      {
        onClickHandler(sender, e);
      }
    }
	}
}
