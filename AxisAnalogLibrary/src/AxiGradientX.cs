/*
 * Wraps a COM ActiveX gradient control, identified by its class ID, as a Windows Forms control by
 * deriving from AxHost. AxHost creates the underlying COM object and then calls AttachInterfaces,
 * which stores the object's IiGradientX interface in ocx. Every property except Enabled, and every
 * public method, checks ocx first. While ocx is null they throw InvalidActiveXStateException;
 * otherwise they forward the call unchanged. CreateSink connects a sink object, which is handed
 * this wrapper, to the control's IiGradientXEvents connection point, and DetachSink disconnects
 * it. The internal RaiseOnOn methods invoke whatever delegates callers subscribed through the
 * public events.
 */
using Microsoft.Win32;
using isAnalogLibrary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace AxisAnalogLibrary
{
	/// <summary>
	/// ClsidAttribute carries the same class ID the constructor passes to the base class.
	/// DefaultEvent makes OnClick the event a designer wires up when the control is double-clicked.
	/// </summary>
	[AxHost.ClsidAttribute("{6f367b64-2e71-11d3-85bf-00105ac8b715}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public  class AxiGradientX : AxHost
	{
		/// <summary>
		/// Typed interface of the hosted COM object. It stays null until AttachInterfaces succeeds,
		/// and remains null if the cast there throws, because that exception is discarded.
		/// </summary>
		private IiGradientX ocx;
		/// <summary>
		/// Sink object created in CreateSink with this wrapper as its argument. It is held in a
		/// field so it stays reachable while the connection is open.
		/// </summary>
		private AxiGradientXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection to the control's IiGradientXEvents connection point, used by DetachSink to
		/// disconnect. It is only assigned when CreateSink succeeds.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Delegate fields behind the custom events below. Each is null until a handler is added,
		/// and it becomes null again when the last handler is removed.
		/// </summary>
		private IiGradientXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiGradientXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiGradientXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiGradientXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiGradientXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiGradientXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiGradientXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiGradientXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		/// <summary>
		/// Hands the class ID string to AxHost, which uses it to create the COM control. Registers
		/// AboutBox so the designer's About command calls into the control. Because AboutBox throws
		/// while ocx is null, the about box only works once the control is attached.
		/// </summary>
		public AxiGradientX():base("6f367b64-2e71-11d3-85bf-00105ac8b715")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Every property below except Enabled uses this pattern. Getter and setter throw
		/// InvalidActiveXStateException, naming the property and the access kind, when ocx is null;
		/// otherwise they pass the value straight through. Hidden serialization keeps the designer
		/// from writing these values into generated code.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual TxiFillDirection Direction
		{
			get
			{
				// The cast to System.Object makes this a plain reference comparison, so no
				// equality operator defined for the interface type takes part.
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("Direction",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.Direction;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("Direction",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.Direction = value;
								
			}
		}
		/// <summary>
		/// The COM side holds colors as 32-bit OLE colors, hence the UInt32 alias. The getter
		/// converts with GetColorFromOleColor and the setter with GetOleColorFromColor. For
		/// example, Color.Red becomes the OLE value 0x000000FF, because an OLE color keeps red in
		/// its low byte.
		/// </summary>
		[ComAliasName("System.UInt32"), DispId(3), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public virtual Color ColorStart
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("ColorStart",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return GetColorFromOleColor(ocx.ColorStart);
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("ColorStart",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.ColorStart = GetOleColorFromColor(value);
								
			}
		}
		/// <summary>
		/// Same OLE color conversion as ColorStart, applied in both directions to the stop color.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(4), ComAliasName("System.UInt32")]
		public virtual Color ColorStop
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("ColorStop",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return GetColorFromOleColor(ocx.ColorStop);
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("ColorStop",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.ColorStop = GetOleColorFromColor(value);
								
			}
		}
		/// <summary>
		/// Browsable(false) hides this property from the property grid. Code can still read and
		/// write it once ocx is set.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(5), Browsable(false)]
		public virtual TxiBevelStyle BorderStyle
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("BorderStyle",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.BorderStyle;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("BorderStyle",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.BorderStyle = value;
								
			}
		}
		/// <summary>
		/// Reads and writes the hosted control's own Visible property. That property is separate
		/// from the Visible this class inherits from Control.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual bool CtlVisible
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlVisible",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.Visible;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlVisible",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.Visible = value;
								
			}
		}
		/// <summary>
		/// DispId -514 is the standard COM dispatch ID for Enabled. Unlike the other properties,
		/// this one never throws for an absent control. The getter returns the control's value only
		/// when ocx is set and PropsValid reports that property access is currently allowed; in
		/// every other case it returns the inherited value.
		/// </summary>
		[DispId(-514), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), Browsable(true)]
		public override bool Enabled
		{
			get
			{
			 
				if((System.Object)  ocx != null)
				{
                    if (PropsValid())
					return  ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
                // The inherited state is updated first and unconditionally, so it still holds the
                // value when ocx is null. The control itself is updated only when ocx exists, and
                // this setter does not make the PropsValid check the getter makes.
                base.Enabled = value;
				if((System.Object)  ocx != null)
				{
					 ocx.Enabled = value;
				}
			}
		}
		/// <summary>
		/// No range check happens in the wrapper; any integer is passed on to the control as given.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("UpdateFrameRate",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.UpdateFrameRate;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("UpdateFrameRate",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.UpdateFrameRate = value;
								
			}
		}
		/// <summary>
		/// Read-only: there is no setter, so assigning this property does not compile.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual int ComponentHandle
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("ComponentHandle",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.ComponentHandle;
								
			}
		}
		/// <summary>
		/// Plain forwarding of a boolean flag; the control alone decides what the value changes.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(17)]
		public virtual bool CachedDrawing
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CachedDrawing",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.CachedDrawing;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CachedDrawing",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.CachedDrawing = value;
								
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(4205)]
		public virtual bool OptionSaveAllProperties
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("OptionSaveAllProperties",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.OptionSaveAllProperties;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("OptionSaveAllProperties",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.OptionSaveAllProperties = value;
								
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(4206)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("AutoFrameRate",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.AutoFrameRate;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("AutoFrameRate",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.AutoFrameRate = value;
								
			}
		}
		/// <summary>
		/// Maps to the control's own Width, not the Width this class inherits from Control that
		/// sizes the host window. Nothing here keeps the two in step.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(18)]
		public virtual int CtlWidth
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlWidth",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.Width;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlWidth",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.Width = value;
								
			}
		}
		/// <summary>
		/// Same as CtlWidth, for the control's own Height.
		/// </summary>
		[DispId(19), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden) ]
		public virtual int CtlHeight
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlHeight",AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return  ocx.Height;
								
			}
			set
			{
                if ((System.Object)ocx == null)
				{
					throw new  AxHost. InvalidActiveXStateException("CtlHeight",AxHost.ActiveXInvokeKind.PropertySet);
				}

				 ocx.Height = value;
								
			}
		}
		/// <summary>
		/// The custom accessors carry MethodImplOptions.Synchronized, so each add or remove locks
		/// on this instance. Concurrent subscribe and unsubscribe calls therefore cannot overwrite
		/// each other's update of the delegate field. Every event below repeats this pattern.
		/// </summary>
		public event IiGradientXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onKeyUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onKeyUpHandler -= value;
			}
		}
		public event IiGradientXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onKeyDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onKeyDownHandler -= value;
			}
		}
		public event IiGradientXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onKeyPressHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onKeyPressHandler -= value;
			}
		}
		/// <summary>
		/// Raised through RaiseOnOnBeforeNewOPCData. With no handler added, raising it does
		/// nothing.
		/// </summary>
		public event IiGradientXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onBeforeNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onBeforeNewOPCDataHandler -= value;
			}
		}
		public event IiGradientXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onNewOPCDataHandler -= value;
			}
		}
		public event IiGradientXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onMouseUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onMouseUpHandler -= value;
			}
		}
		public event IiGradientXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onMouseMoveHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onMouseMoveHandler -= value;
			}
		}
		public event IiGradientXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onMouseDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onMouseDownHandler -= value;
			}
		}
		/// <summary>
		/// Uses the plain EventHandler type rather than an interface-specific delegate, matching
		/// the EventArgs parameter of RaiseOnOnDblClick.
		/// </summary>
		public event EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onDblClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onDblClickHandler -= value;
			}
		}
		public event EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add  
			{ 
				onClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove 
			{ 
				onClickHandler -= value;
			}
		}
		
		/// <summary>
		/// Every method below follows this pattern. When ocx is null it throws
		/// InvalidActiveXStateException with MethodInvoke. Otherwise it calls the interface method
		/// of the same name with the same arguments. The index is passed on unchecked.
		/// </summary>
		public virtual void SetOPCItemOffset(int index ,double  value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemOffset",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemOffset( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemScalar(int index ,double value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemScalar",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemScalar( index, 
			 value);
						
		}
		
		public virtual double GetOPCItemOffset(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemOffset",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemOffset( index);
						
		}
		
		public virtual double GetOPCItemScalar(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemScalar",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemScalar( index);
						
		}
		
		public virtual bool GetOPCItemUpdateSuspended(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemUpdateSuspended",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemUpdateSuspended( index);
						
		}
		
		/// <summary>
		/// quality is passed by reference to the COM call, so the caller's variable ends up holding
		/// whatever value the control writes to it. The returned object is the control's result,
		/// unchanged.
		/// </summary>
		public virtual object  GetOPCItemDataNow(int index, ref short  quality) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemDataNow",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemDataNow( index, ref
			 quality);
						
		}
		
		/// <summary>
		/// File name and compression level are handed to the control as given; this wrapper makes
		/// no path or range check.
		/// </summary>
		public virtual void SaveImageToPNG(string fileName ,int compression) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SaveImageToPNG",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SaveImageToPNG( fileName, compression);
						
		}
		
		/// <summary>
		/// The control's result comes back typed as object, and callers must cast it to the type
		/// the control actually returns.
		/// </summary>
		public virtual object  GetBytesPNG(int compression) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetBytesPNG",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetBytesPNG( compression);
						
		}
		
		public virtual void OPCItemActivateSuspend(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemActivateSuspend",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemActivateSuspend( index);
						
		}
		
		public virtual void OPCDeleteItem(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCDeleteItem",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCDeleteItem( index);
						
		}
		
		public virtual void SetOPCItemGroupName(int index ,string  value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemGroupName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemGroupName( index, 
			 value);
						
		}
		
		public virtual string GetOPCItemGroupName(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemGroupName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemGroupName( index);
						
		}
		
		public virtual bool GetOPCItemActive(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemActive",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemActive( index);
						
		}
		
		/// <summary>
		/// value is typed object, so any value can be passed. Its conversion to the COM argument is
		/// left to the interop layer.
		/// </summary>
		public virtual void SetOPCItemData(int index ,object  value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemData",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemData( index, 
			 value);
						
		}
		
		/// <summary>
		/// The time stamp is returned as a double exactly as the interface declares it; no
		/// conversion to DateTime happens here.
		/// </summary>
		public virtual double GetOPCItemTimeStamp(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemTimeStamp",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemTimeStamp( index);
						
		}
		
		/// <summary>
		/// The quality code is returned as a short without interpretation.
		/// </summary>
		public virtual short GetOPCItemQuality(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemQuality",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemQuality( index);
						
		}
		
		public virtual object  GetOPCItemData(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemData",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemData( index);
						
		}
		
		public virtual void OPCItemUpdateSuspend(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemUpdateSuspend",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemUpdateSuspend( index);
						
		}
		
		public virtual void OPCItemUpdateResume(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemUpdateResume",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemUpdateResume( index);
						
		}
		
		/// <summary>
		/// The device context travels as an int, as the interface declares it. x, y and transparent
		/// are forwarded unchanged.
		/// </summary>
		public virtual void iPaintToDC(int x ,int y ,bool transparent ,int dC) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("iPaintToDC",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.iPaintToDC( x, y, 
			 transparent, dC);
						
		}
		
		/// <summary>
		/// The file name goes straight to the control; any failure to read the file surfaces from
		/// the COM call.
		/// </summary>
		public virtual void LoadPropertiesFromFile(string fileName) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("LoadPropertiesFromFile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.LoadPropertiesFromFile( fileName);
						
		}
		
		public virtual void SavePropertiesToFile(string fileName) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SavePropertiesToFile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SavePropertiesToFile( fileName);
						
		}
		
		public virtual object  GetBytesJPEG(int compression ,bool progressive) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetBytesJPEG",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetBytesJPEG( compression, 
			 progressive);
						
		}
		
		public virtual int GetObjectPointer() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetObjectPointer",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetObjectPointer();
						
		}
		
		public virtual void OPCItemLoaded(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemLoaded",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemLoaded( index);
						
		}
		
		public virtual void SetOPCItemUpdateRate(int index ,int value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemUpdateRate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemUpdateRate( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemAutoConnect(int index ,bool value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemAutoConnect",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemAutoConnect( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemPropertyName(int index ,string value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemPropertyName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemPropertyName( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemItemName(int index ,string value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemItemName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemItemName( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemServerName(int index ,string  value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemServerName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemServerName( index, 
			 value);
						
		}
		
		public virtual void SetOPCItemComputerName(int index ,string value) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SetOPCItemComputerName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SetOPCItemComputerName( index, 
			 value);
						
		}
		
		public virtual int GetOPCItemUpdateRate(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemUpdateRate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemUpdateRate( index);
						
		}
		
		public virtual bool GetOPCItemAutoConnect(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemAutoConnect",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemAutoConnect( index);
						
		}
		
		public virtual string GetOPCItemPropertyName(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemPropertyName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemPropertyName( index);
						
		}
		
		public virtual string GetOPCItemItemName(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemItemName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemItemName( index);
						
		}
		
		public virtual string GetOPCItemServerName(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemServerName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemServerName( index);
						
		}
		
		public virtual string GetOPCItemComputerName(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("GetOPCItemComputerName",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.GetOPCItemComputerName( index);
						
		}
		
		public virtual void OPCItemDeactivate(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemDeactivate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemDeactivate( index);
						
		}
		
		public virtual void OPCItemActivate(int index) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemActivate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCItemActivate( index);
						
		}
		
		public virtual void OPCRemoveAllItems() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCRemoveAllItems",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.OPCRemoveAllItems();
						
		}
		
		/// <summary>
		/// Each call asks the control, so the count reflects its state at that moment, for instance
		/// after OPCAddItem or OPCRemoveAllItems.
		/// </summary>
		public virtual int OPCItemCount() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCItemCount",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.OPCItemCount();
						
		}
		
		/// <summary>
		/// Returns the control's integer result unchanged.
		/// </summary>
		public virtual int OPCAddItem() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("OPCAddItem",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			return  ocx.OPCAddItem();
						
		}
		
		public virtual void SaveImageToJPEG(string fileName ,int compression ,bool progressive) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SaveImageToJPEG",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SaveImageToJPEG( fileName, compression, 
			 progressive);
						
		}
		
		public virtual void SaveImageToMetaFile(string fileName) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SaveImageToMetaFile",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SaveImageToMetaFile( fileName);
						
		}
		
		public virtual void SaveImageToBitmap(string fileName) 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("SaveImageToBitmap",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.SaveImageToBitmap( fileName);
						
		}
		
		public virtual void Unlock() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("Unlock",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.Unlock();
						
		}
		
		public virtual void Lock() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("Lock",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.Lock();
						
		}
		
		public virtual void EndUpdate() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("EndUpdate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.EndUpdate();
						
		}
		
		public virtual void BeginUpdate() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("BeginUpdate",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.BeginUpdate();
						
		}
		
		public virtual void RepaintAll() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("RepaintAll",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.RepaintAll();
						
		}
		
		public virtual void ShowPropertyEditor() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("ShowPropertyEditor",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.ShowPropertyEditor();
						
		}
		
		/// <summary>
		/// The designer also reaches this method through the delegate registered in the
		/// constructor, so it throws there too when ocx is null.
		/// </summary>
		public virtual void AboutBox() 
		{
			if((System.Object)ocx == null)
			{
				throw new  AxHost. InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			
			 ocx.AboutBox();
						
		}
		
		/// <summary>
		/// Creates the sink object with this wrapper as its argument, connects it to the control's
		/// IiGradientXEvents connection point, and stores the cookie for DetachSink. Any exception
		/// is caught and discarded. A failed connection therefore leaves the events silent instead
		/// of stopping control creation, and cookie keeps its previous value.
		/// </summary>
		protected override void CreateSink()
		{
            try{
                eventMulticaster = new AxiGradientXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiGradientXEvents));
            }catch(Exception){}
		}
		/// <summary>
		/// Disconnects the sink through the stored cookie. Any exception is discarded, including
		/// the one raised when cookie is still null because CreateSink did not assign it.
		/// </summary>
		protected override void DetachSink()
		{
            try{
                 cookie.Disconnect();
            }catch(Exception){}
		}
		/// <summary>
		/// AxHost calls this once the COM object exists: GetOcx returns the object, and the cast to
		/// IiGradientX fills ocx. If the object does not support that interface, the cast throws
		/// and the exception is discarded. ocx then stays null, and every later forwarding member
		/// throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
            try{
			    ocx  = ( IiGradientX  ) base.GetOcx();
            }catch(Exception){}
		}
		/// <summary>
		/// Invokes all handlers subscribed to OnKeyUp with the given sender and arguments, and does
		/// nothing when there are none. Being internal, these raise methods can be called from this
		/// assembly but not by outside code.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiGradientXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null) 
			{
				onKeyUpHandler(sender,  e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiGradientXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null) 
			{
				onKeyDownHandler(sender,  e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiGradientXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null) 
			{
				onKeyPressHandler(sender,  e);
			}
		}
		/// <summary>
		/// Same null check and call as the other raise methods. Handlers run synchronously on the
		/// calling thread before this method returns.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiGradientXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null) 
			{
				onBeforeNewOPCDataHandler(sender,  e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiGradientXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null) 
			{
				onNewOPCDataHandler(sender,  e);
			}
		}
		/// <summary>
		/// Forwards the sender and the event arguments object to the OnMouseUp handlers exactly as
		/// received.
		/// </summary>
		internal void RaiseOnOnMouseUp(object sender, IiGradientXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null) 
			{
				onMouseUpHandler(sender,  e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiGradientXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null) 
			{
				onMouseMoveHandler(sender,  e);
			}
		}
		/// <summary>
		/// Raises OnMouseDown; there is no ocx check here, so it works independently of whether the
		/// control is attached.
		/// </summary>
		internal void RaiseOnOnMouseDown(object sender, IiGradientXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null) 
			{
				onMouseDownHandler(sender,  e);
			}
		}
		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if ((System.Object)(onDblClickHandler) != null) 
			{
				onDblClickHandler(sender,  e);
			}
		}
		/// <summary>
		/// Handlers run in the order they were added. An exception from one handler stops the
		/// remaining ones and propagates to the caller of this method.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if ((System.Object)(onClickHandler) != null) 
			{
				onClickHandler(sender,  e);
			}
		}
	}
}
