/*
 * Hosts a COM image-display control on a Windows Forms form through AxHost, forwarding each
 * property and method straight to the control's interface once it exists. AxHost drives the
 * lifecycle. AttachInterfaces casts the created control to its interface and stores it in ocx, and
 * CreateSink uses that same ocx to connect a sink object to the control's event interface.
 * DetachSink later breaks that connection. The ten public events keep their handlers in private
 * delegate fields, updated by synchronized add and remove accessors and invoked by the internal
 * Raise methods. Until ocx is set, every forwarding property other than Enabled, and every
 * forwarding method, throws InvalidActiveXStateException.
 */
namespace AxiProfessionalLibrary { 
    using System; 
    using System.ComponentModel; 
    using System.Drawing; 
    using System.Drawing.Design; 
    using System.Windows.Forms; 
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class. AxHost creates the control from the constructor string, so the two should be changed
    /// together.
    /// </summary>
    [AxHost.ClsidAttribute("{e120518c-9ece-46cf-921b-bb5f074d141a}")]
    [DefaultEvent("OnNewOPCData")]
    [DesignTimeVisible(true)]
    public class AxiImageDisplayX : AxHost
    {
        /// <summary>
        /// Strongly typed interface of the live control. It is null until AttachInterfaces
        /// succeeds, and every guard in this class tests this field.
        /// </summary>
        private iProfessionalLibrary.IiImageDisplayX ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is constructed with a
        /// reference back to this wrapper.
        /// </summary>
        private AxiImageDisplayXEventMulticaster eventMulticaster; 
        /// <summary>
        /// Connection to the control's event interface, made in CreateSink and broken in
        /// DetachSink. It stays null if CreateSink failed before the assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie; 
        /// <summary>
        /// The fields lm through lv each hold the combined handler chain for one event, paired in
        /// declaration order with OnKeyUp through OnNewOPCData. Null means no handler is attached.
        /// </summary>
        private IiImageDisplayXEvents_OnKeyUpEventHandler lm;
        private IiImageDisplayXEvents_OnKeyDownEventHandler ln;
        private IiImageDisplayXEvents_OnKeyPressEventHandler lo;
        private IiImageDisplayXEvents_OnMouseUpEventHandler lp;
        private IiImageDisplayXEvents_OnMouseMoveEventHandler lq;
        private IiImageDisplayXEvents_OnMouseDownEventHandler lr;
        /// <summary>
        /// ls and lt use the plain EventHandler type because OnDblClick and OnClick pass only
        /// EventArgs, with no control-specific event object.
        /// </summary>
        private EventHandler ls;
        private EventHandler lt;
        private IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler lu;
        private IiImageDisplayXEvents_OnNewOPCDataEventHandler lv;
        //Represents an ActiveX Control Wrapper class; wraps the functions of the iProfessionalLibrary.IiImageDisplayX control class, so that it may be hosted on a Windows Forms control. 
        public AxiImageDisplayX() : base("e120518c-9ece-46cf-921b-bb5f074d141a")
        {
            // Registers AboutBox as AxHost's about-box callback, so AxHost's About command reaches
            // the control's own dialog. That call throws if ocx is still null at the time.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate((AboutBox)));
        }
       
        /// <summary>
        /// Hidden serialization stops the Forms designer from writing code for ImageIndex. The same
        /// attribute on every property below keeps their values out of generated code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Bindable(BindableSupport.Default)]
        [DispId(6)]
        public virtual int ImageIndex
        {
            get
            {
                // Checking ocx first means a call made before the control is created, or after
                // AttachInterfaces failed, gets an AxHost exception naming the property and the
                // get direction instead of a NullReferenceException.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageIndex;
            }
            set
            {
                if (this.ocx == null)
                {
                    // The set path reports PropertySet as the invoke kind, so the exception shows
                    // which direction was attempted on which property.
                    throw new AxHost.InvalidActiveXStateException("ImageIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control with no range check in the wrapper, so an
                // index outside the image list is left to the control to accept or reject.
                this.ocx.ImageIndex = value;
            }
        }

        [DispId(7)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TimerInterval
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The wrapper keeps no copy of any timer setting, so each read asks the control
                // and reflects whatever the control currently holds.
                return this.ocx.TimerInterval;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigned as given. A zero or negative interval is not filtered here.
                this.ocx.TimerInterval = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual bool TimerEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimerEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimerEnabled = value;
            }
        }

        [DispId(9)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TimerAutoRepeat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerAutoRepeat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimerAutoRepeat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerAutoRepeat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimerAutoRepeat = value;
            }
        }

        [DispId(10)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TimerIncrementUp
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerIncrementUp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimerIncrementUp;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimerIncrementUp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimerIncrementUp = value;
            }
        }

        [DispId(11)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        [DispId(12)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged. The wrapper does not resize or relayout the host window
                // when the margin changes.
                this.ocx.BorderMargin = value;
            }
        }

        [DispId(13)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        [DispId(14)]
        [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BackGroundColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the stored number with GetColorFromOleColor. OLE colours keep red in
                // the low byte, so a stored 0x000000FF reads back as pure red.
                return AxHost.GetColorFromOleColor(this.ocx.BackGroundColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the other way before storing, so Color.Red reaches the control as
                // 0x000000FF.
                this.ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispId(57)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// -514 is the standard COM dispatch number for the Enabled property.
        /// </summary>
        [DispId(-514)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        public override bool Enabled
        {
            get
            {
                // The control's value is used only once ocx exists and AxHost reports its
                // properties valid. Otherwise, for example while the control is still being
                // created, the host window's value is returned.
                if (this.ocx != null && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host is updated first, so the value is kept on the Control even when ocx is
                // null. The control itself is updated only if it already exists.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        [DispId(58)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read from the control each time. The wrapper does not act on this option itself.
                return this.ocx.OptionSaveAllProperties;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }

        [DispId(59)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFrameRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFrameRate = value;
            }
        }

        [DispId(60)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UpdateFrameRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateFrameRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateFrameRate = value;
            }
        }

        [DispId(84)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }

        [DispId(85)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }

        [DispId(61)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }

        [DispId(19)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }

        [DispId(20)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Stretched
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Stretched", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Stretched;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Stretched", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Stretched = value;
            }
        }

        /// <summary>
        /// The accessors are Synchronized, which for instance members locks on this wrapper object,
        /// so adds and removes across all ten events are serialized on one lock.
        /// </summary>
        public event IiImageDisplayXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends to the chain. Adding the same handler twice makes it
                // run twice per event, and combining a null handler leaves the chain unchanged.
                lm = (IiImageDisplayXEvents_OnKeyUpEventHandler)System.Delegate.Combine(lm, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence. Removing a handler that was
                // never added leaves lm as it was, and removing the only one sets lm back to null.
                lm = (IiImageDisplayXEvents_OnKeyUpEventHandler)System.Delegate.Remove(lm, value); 
            }
        }
        
        public event IiImageDisplayXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ln = (IiImageDisplayXEvents_OnKeyDownEventHandler)System.Delegate.Combine(ln, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ln = (IiImageDisplayXEvents_OnKeyDownEventHandler)System.Delegate.Remove(ln, value); 
            }
        }
        
        public event IiImageDisplayXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lo = (IiImageDisplayXEvents_OnKeyPressEventHandler)System.Delegate.Combine(lo, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lo = (IiImageDisplayXEvents_OnKeyPressEventHandler)System.Delegate.Remove(lo, value); 
            }
        }
        
        public event IiImageDisplayXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lp = (IiImageDisplayXEvents_OnMouseUpEventHandler)System.Delegate.Combine(lp, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lp = (IiImageDisplayXEvents_OnMouseUpEventHandler)System.Delegate.Remove(lp, value); 
            }
        }
        
        public event IiImageDisplayXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lq = (IiImageDisplayXEvents_OnMouseMoveEventHandler)System.Delegate.Combine(lq, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lq = (IiImageDisplayXEvents_OnMouseMoveEventHandler)System.Delegate.Remove(lq, value); 
            }
        }
        
        public event IiImageDisplayXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lr = (IiImageDisplayXEvents_OnMouseDownEventHandler)System.Delegate.Combine(lr, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lr = (IiImageDisplayXEvents_OnMouseDownEventHandler)System.Delegate.Remove(lr, value); 
            }
        }
        
        /// <summary>
        /// OnDblClick and OnClick store into ls and lt, and their handlers receive plain EventArgs.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ls = (EventHandler)System.Delegate.Combine(ls, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ls = (EventHandler)System.Delegate.Remove(ls, value); 
            }
        }
        
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lt = (EventHandler)System.Delegate.Combine(lt, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lt = (EventHandler)System.Delegate.Remove(lt, value); 
            }
        }
        
        /// <summary>
        /// OnBeforeNewOPCData keeps its chain in lu, separate from OnNewOPCData's lv. The order in
        /// which the two are raised is not decided in this class.
        /// </summary>
        public event IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lu = (IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Combine(lu, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lu = (IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Remove(lu, value); 
            }
        }
        
        /// <summary>
        /// Default designer event, as named by the DefaultEvent attribute on the class.
        /// </summary>
        public event IiImageDisplayXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                lv = (IiImageDisplayXEvents_OnNewOPCDataEventHandler)System.Delegate.Combine(lv, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                lv = (IiImageDisplayXEvents_OnNewOPCDataEventHandler)System.Delegate.Remove(lv, value); 
            }
        }
        

        /// <summary>
        /// The OPC item methods all pass the index unchecked. If the control reports a failure for
        /// a bad index, COM interop raises it as an exception from the call.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }

        /// <summary>
        /// Scalar and offset are separate per-item settings held by the control. The wrapper keeps
        /// neither, so they can only be read back through GetOPCItemScalar and GetOPCItemOffset.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }

        public virtual double GetOPCItemOffset(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }

        public virtual double GetOPCItemScalar(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }

        /// <summary>
        /// No suspension state is tracked here. Each call asks the control for the item's current
        /// state.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by reference so the control can write the item's quality into the
        /// caller's variable alongside the returned data. As C# requires for ref, the caller's
        /// variable must be definitely assigned before the call.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }

        /// <summary>
        /// The file name and compression level reach the control unchanged. The wrapper checks
        /// neither the path nor the compression range.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Returns object because the COM method returns a variant, so callers must cast the result
        /// to the type the control actually placed in it.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }

        public virtual void OPCItemActivateSuspend(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Only the index is forwarded. No list of items is kept in the wrapper, so nothing here
        /// needs updating after a delete.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }

        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }

        public virtual string GetOPCItemGroupName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Takes an OLE picture interface, not a System.Drawing.Image, so a .NET image must be
        /// converted to IPictureDisp first, for example with AxHost's protected
        /// GetIPictureDispFromPicture from a derived class.
        /// </summary>
        public virtual void ImageListAdd(stdole.IPictureDisp aPicture)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListAdd(aPicture);
        }

        public virtual void ShowPropertyEditor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Returned as a 32-bit int exactly as the interface declares it. No conversion to IntPtr
        /// happens here.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }

        /// <summary>
        /// Reached both by direct calls and through the delegate registered in the constructor, and
        /// it throws in either case if ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name is passed as given, and the control does the reading. A file that
            // fails to load surfaces as whatever exception COM interop raises for the control's
            // error.
            this.ocx.LoadPropertiesFromFile(fileName);
        }

        public virtual void SavePropertiesToFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }

        public virtual void SaveImageToBitmap(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }

        public virtual void EndUpdate()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // EndUpdate and BeginUpdate are independent forwards with no counter in the wrapper,
            // so any pairing or nesting rule belongs to the control.
            this.ocx.EndUpdate();
        }

        public virtual void BeginUpdate()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }

        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four arguments are passed unchanged, including the int handle value, which the
            // wrapper does not validate.
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }

        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like GetBytesPNG, this returns the control's variant as object, with the progressive
            // flag forwarded alongside the compression value.
            return this.ocx.GetBytesJPEG(compression, progressive);
        }

        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The rate is sent as given. Zero or negative values are not filtered by the wrapper.
            this.ocx.SetOPCItemUpdateRate(index, value);
        }

        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }

        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }

        public virtual void SetOPCItemItemName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }

        public virtual void SetOPCItemServerName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }

        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }

        /// <summary>
        /// value is marshalled to the control as a COM variant, so it must be a type that interop
        /// can convert.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }

        /// <summary>
        /// The timestamp comes back as a raw double and is not converted to DateTime here.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }

        /// <summary>
        /// Quality arrives here as ushort but as short through GetOPCItemDataNow's ref parameter.
        /// The same bits above 32767 therefore read as negative there: 49152 here would be -16384
        /// there.
        /// </summary>
        public virtual ushort GetOPCItemQuality(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }

        public virtual object GetOPCItemData(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }

        public virtual int GetOPCItemUpdateRate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }

        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }

        public virtual string GetOPCItemPropertyName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }

        public virtual string GetOPCItemItemName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }

        public virtual string GetOPCItemServerName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }

        public virtual string GetOPCItemComputerName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }

        public virtual void OPCItemLoaded(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }

        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }

        public virtual void OPCItemUpdateResume(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }

        public virtual void OPCItemDeactivate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }

        public virtual void OPCItemActivate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }

        public virtual void OPCRemoveAllItems()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Clears the items inside the control only. The event handler chains in this wrapper
            // are not affected.
            this.ocx.OPCRemoveAllItems();
        }

        public virtual int OPCItemCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }

        /// <summary>
        /// Returns the control's int result unchanged. The wrapper does not record it.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }

        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the file name is forwarded. The output format and the handling of an existing
            // file are left to the control.
            this.ocx.SaveImageToMetaFile(fileName);
        }

        public virtual void RepaintAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }

        public virtual void Unlock()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }

        /// <summary>
        /// Lock and Unlock are separate forwards with no counting in the wrapper, so a missing
        /// Unlock is not detected here.
        /// </summary>
        public virtual void Lock()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }

        public virtual void GotoLastImage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoLastImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoLastImage();
        }

        public virtual void GotoFirstImage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoFirstImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoFirstImage();
        }

        /// <summary>
        /// instance is a uint, so an IntPtr-sized value must be narrowed to 32 bits before it can
        /// be passed.
        /// </summary>
        public virtual void ImageListLoadFromResourceName(uint instance, string resName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceName(instance, resName);
        }

        public virtual void ImageListLoadFromResourceID(uint instance, int resID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceID(instance, resID);
        }

        public virtual void ImageListClear()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListClear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Clears the control's image list only. ImageIndex is not reset by the wrapper and
            // holds whatever the control leaves it at.
            this.ocx.ImageListClear();
        }

        /// <summary>
        /// Builds the sink and registers it on the control's connection point for its event
        /// interface, so the control can call back into the wrapper.
        /// </summary>
        protected override void CreateSink() 
        {
            // Any exception, such as the control not offering that event interface, is caught and
            // dropped. Property and method calls still work afterwards, but no sink is connected
            // for the control's events.
            try 
            { 
                // The sink is created first because the cookie constructor needs it as the object
                // to connect.
                eventMulticaster = new AxiImageDisplayXEventMulticaster(this); 
                // ocx is the event source here, so AttachInterfaces must already have stored it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iProfessionalLibrary.IiImageDisplayXEvents)); 
            } 
            catch(Exception) 
            { 
            } 
        } 
        /// <summary>
        /// If CreateSink never assigned cookie, calling Disconnect on null throws inside the try.
        /// The catch absorbs that, so teardown continues either way.
        /// </summary>
        protected override void DetachSink() 
        { 
            try 
            { 
                cookie.Disconnect(); 
            } 
            catch(Exception){}
        } 
        /// <summary>
        /// GetOcx returns the created COM object. If the cast to the interface fails, the catch
        /// leaves ocx null, and every guarded member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() 
        { 
            try 
            { 
                ocx = ((iProfessionalLibrary.IiImageDisplayX)(base.GetOcx()));
            } 
            catch(Exception){}
        } 
        
        /// <summary>
        /// Invokes the OnKeyUp chain with the given sender and event object. With no handlers
        /// attached the event is dropped without error. Handlers run in the order they were added
        /// on the calling thread, and an exception from one stops the ones after it.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiImageDisplayXEvents_OnKeyUpEvent e)
        {
            if (lm != null)
            {
                lm(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyDown(object sender, IiImageDisplayXEvents_OnKeyDownEvent e)
        {
            if (ln != null)
            {
                ln(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyPress(object sender, IiImageDisplayXEvents_OnKeyPressEvent e)
        {
            if (lo != null)
            {
                lo(sender, e);
            }
        }
        
        /// <summary>
        /// The mouse Raise methods follow the same rule: they do nothing when their field is null
        /// and otherwise call every handler in the chain in order.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiImageDisplayXEvents_OnMouseUpEvent e)
        {
            if (lp != null)
            {
                lp(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, IiImageDisplayXEvents_OnMouseMoveEvent e)
        {
            if (lq != null)
            {
                lq(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDown(object sender, IiImageDisplayXEvents_OnMouseDownEvent e)
        {
            if (lr != null)
            {
                lr(sender, e);
            }
        }
        
        /// <summary>
        /// Receives plain EventArgs and passes them through to the OnDblClick handlers unchanged.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (ls != null)
            {
                ls(sender, e);
            }
        }
        
        /// <summary>
        /// The sender is passed through as given, not replaced by this wrapper.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if (lt != null)
            {
                lt(sender, e);
            }
        }
        
        /// <summary>
        /// Raises only the OnBeforeNewOPCData chain. OnNewOPCData handlers are not touched by this
        /// call.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiImageDisplayXEvents_OnBeforeNewOPCDataEvent e)
        {
            if (lu != null)
            {
                lu(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the OnNewOPCData chain in lv. Whatever the handlers change in the event object is
        /// seen by later handlers in the same chain.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiImageDisplayXEvents_OnNewOPCDataEvent e)
        {
            if (lv != null)
            {
                lv(sender, e);
            }
        }
        
    }	
}
