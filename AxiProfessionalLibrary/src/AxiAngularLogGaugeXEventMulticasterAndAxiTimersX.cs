/*
 * Wraps two ActiveX controls for Windows Forms by turning their COM event callbacks into .NET
 * events. For the angular log gauge, small argument classes carry each callback's values in public
 * fields. AxiAngularLogGaugeXEventMulticaster builds one of these per callback and hands it to the
 * gauge host's RaiseOnOn methods. Where the callback has ref parameters, it copies the fields back
 * afterwards, so handlers can change what the control receives. AxiTimersX hosts a timer control:
 * AttachInterfaces stores the control's interface, CreateSink connects AxiTimersXEventMulticaster
 * to it, and each timer callback flows back through RaiseOnOnTimerN to subscribers. Property and
 * method calls forward to the stored interface and throw while it is missing.
 */
namespace AxiProfessionalLibrary
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Drawing.Design;
    
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnPointerPositionChanged
    public class IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent
    {
        /// <summary>
        /// Pointer index taken from the control's callback. OnPointerPositionChanged never reads
        /// this field after raising, so a handler that changes it affects only its own copy and not
        /// the control.
        /// </summary>
        public int index;
        /// <summary>
        /// Copies the argument as given with no range check, so any index the control sends,
        /// negative or out of range, reaches the handlers unchanged.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent(int index)
        {
            this.index = index;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnClickPointer
    public class IiAngularLogGaugeXEvents_OnClickPointerEvent
    {
        /// <summary>
        /// Filled from the OnClickPointer callback. It flows one way only: the multicaster does not
        /// copy it back, so assigning to it in a handler has no effect on the control.
        /// </summary>
        public int index;
        public IiAngularLogGaugeXEvents_OnClickPointerEvent(int index)
        {
            this.index = index;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnKeyUp
    public class IiAngularLogGaugeXEvents_OnKeyUpEvent
    {
        /// <summary>
        /// Two-way field. OnKeyUp reads it back after the handlers run and writes it into the
        /// control's ref parameter. For example, if the control passes 65 and a handler sets e.key
        /// = 0, the control receives 0; if no handler touches it, 65 goes back unchanged.
        /// </summary>
        public short key;
        /// <summary>
        /// In-only. OnKeyUp has no ref on shift and never reads this field back, so changes made
        /// here stay inside .NET.
        /// </summary>
        public short shift;
        /// <summary>
        /// Stores both values unchanged. Because key is a short, any value the control sends fits
        /// without conversion.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnKeyUpEvent(short key,short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnKeyDown
    public class IiAngularLogGaugeXEvents_OnKeyDownEvent
    {
        /// <summary>
        /// Two-way like the key-up field: OnKeyDown copies whatever value is left here back to the
        /// control once every handler has returned.
        /// </summary>
        public short key;
        /// <summary>
        /// Read by handlers only. The control's shift argument is passed by value, so nothing
        /// written here returns to it.
        /// </summary>
        public short shift;
        /// <summary>
        /// Built fresh for every key-down callback, so a value a handler leaves in one instance
        /// never carries over to the next key event.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnKeyDownEvent(short key,short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnKeyPress
    public class IiAngularLogGaugeXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// The only value of the key-press callback. OnKeyPress copies it back into the ref
        /// parameter, so the last handler to assign it decides the value the control gets.
        /// </summary>
        public short key;
        public IiAngularLogGaugeXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnBeforeNewOPCData
    public class IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent
    {
        /// <summary>
        /// Index is in-only; OnBeforeNewOPCData does not write it back.
        /// </summary>
        public int index;
        /// <summary>
        /// Two-way object. Whatever a handler assigns, including null or an object of another type,
        /// is copied back into the control's ref parameter after raising. No type check is made on
        /// the way back.
        /// </summary>
        public System.Object data;
        public IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent(int index,System.Object data)
        {
            this.index = index;
            this.data = data;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnNewOPCData
    public class IiAngularLogGaugeXEvents_OnNewOPCDataEvent
    {
        /// <summary>
        /// Carries only the index of the completed update. Unlike the before-data event there is no
        /// data field, and nothing is copied back to the control.
        /// </summary>
        public int index;
        public IiAngularLogGaugeXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnMouseUp
    public class IiAngularLogGaugeXEvents_OnMouseUpEvent
    {
        /// <summary>
        /// Button, shift and coordinates are all passed by value from OnMouseUp, and none is read
        /// back, so handlers can only observe them.
        /// </summary>
        public short button;
        public short shift;
        public int x;
        public int y;
        /// <summary>
        /// Assigns the four values in the order the control supplies them; swapping x and y here
        /// would mirror every reported position.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnMouseUpEvent(short button,short shift,int x,int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnMouseMove
    public class IiAngularLogGaugeXEvents_OnMouseMoveEvent
    {
        /// <summary>
        /// Mouse-move has no button field; the control's callback reports only shift and the
        /// position.
        /// </summary>
        public short shift;
        public int x;
        public int y;
        /// <summary>
        /// Stores the values as received; the coordinates are plain ints with no scaling or bounds
        /// check.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnMouseMoveEvent(short shift,int x,int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnMouseDown
    public class IiAngularLogGaugeXEvents_OnMouseDownEvent
    {
        /// <summary>
        /// Same layout as the mouse-up class, filled by OnMouseDown; changes to any field stay on
        /// the .NET side.
        /// </summary>
        public short button;
        public short shift;
        public int x;
        public int y;
        public IiAngularLogGaugeXEvents_OnMouseDownEvent(short button,short shift,int x,int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnCustomizeTickLabel
    public class IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent
    {
        /// <summary>
        /// Identifies the tick whose label is being produced. It is in-only and is not copied back.
        /// </summary>
        public int index;
        /// <summary>
        /// Two-way text. OnCustomizeTickLabel returns whatever string is here after the handlers
        /// run: a handler that assigns new text replaces the label, and one that leaves it alone
        /// returns the control's original string. Null is copied back as is.
        /// </summary>
        public string displayText;
        public IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent(int index,string displayText)
        {
            this.index = index;
            this.displayText = displayText;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnPositionUnderLimit
    public class IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent
    {
        /// <summary>
        /// Limit index from the under-limit callback. It is in-only, and nothing is written back.
        /// </summary>
        public int limitIndex;
        public IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    
    //C# wrapper for IiAngularLogGaugeXEvents.OnPositionOverLimit
    public class IiAngularLogGaugeXEvents_OnPositionOverLimitEvent
    {
        /// <summary>
        /// Limit index from the over-limit callback. It is treated exactly like the under-limit
        /// field and is not returned to the control.
        /// </summary>
        public int limitIndex;
        public IiAngularLogGaugeXEvents_OnPositionOverLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    
    //This class contains the event sink implementation and the delegates where
    //     the user can register to be notified.
    public class AxiAngularLogGaugeXEventMulticaster : iProfessionalLibrary.IiAngularLogGaugeXEvents
    {
        
        /// <summary>
        /// Host whose RaiseOnOn methods receive every callback. It is also passed as the sender, so
        /// handlers see the gauge host rather than this sink. It is set once, and a null here makes
        /// every callback throw NullReferenceException.
        /// </summary>
        private AxiAngularLogGaugeX parent;
        
        /// <summary>
        /// Stores the host without further checks. One multicaster instance serves all callbacks
        /// for that host.
        /// </summary>
        public AxiAngularLogGaugeXEventMulticaster(AxiAngularLogGaugeX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// One-way pattern used by most callbacks here: wrap the arguments in a new event object,
        /// then raise on the host. Nothing is returned to the control.
        /// </summary>
        public virtual void OnPointerPositionChanged(int index)
        {
            IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent e = new IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent(index);
            parent.RaiseOnOnPointerPositionChanged(parent, e);
        }
        
        public virtual void OnClickPointer(int index)
        {
            IiAngularLogGaugeXEvents_OnClickPointerEvent e = new IiAngularLogGaugeXEvents_OnClickPointerEvent(index);
            parent.RaiseOnOnClickPointer(parent, e);
        }
        
        /// <summary>
        /// The order matters. The event object is built from the incoming key, handlers run, and
        /// only then is e.key copied into the ref parameter. Copying before raising would drop
        /// handler changes. If a handler throws, the copy-back line is never reached and the
        /// exception leaves this method.
        /// </summary>
        public virtual void OnKeyUp(ref short key,short shift)
        {
            IiAngularLogGaugeXEvents_OnKeyUpEvent e = new IiAngularLogGaugeXEvents_OnKeyUpEvent(key,shift);
            parent.RaiseOnOnKeyUp(parent, e);
            key = e.key;
        }
        
        /// <summary>
        /// Same build, raise and copy-back sequence as OnKeyUp. Only key is returned, because shift
        /// arrives by value.
        /// </summary>
        public virtual void OnKeyDown(ref short key,short shift)
        {
            IiAngularLogGaugeXEvents_OnKeyDownEvent e = new IiAngularLogGaugeXEvents_OnKeyDownEvent(key,shift);
            parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }
        
        /// <summary>
        /// Single-value variant of the key pattern. The ref key is refreshed from e.key after
        /// raising, so the control sees the final value left by the handlers.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiAngularLogGaugeXEvents_OnKeyPressEvent e = new IiAngularLogGaugeXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        
        /// <summary>
        /// Lets handlers inspect or replace incoming data before the control uses it. The original
        /// object goes into e.data, handlers run, and e.data is then assigned back to the ref
        /// parameter.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index,ref object data)
        {
            IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent e = new IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent(index,data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            data = e.data;
        }
        
        /// <summary>
        /// Raised after data has arrived; it is a notification with no copy-back.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiAngularLogGaugeXEvents_OnNewOPCDataEvent e = new IiAngularLogGaugeXEvents_OnNewOPCDataEvent(index);
            parent.RaiseOnOnNewOPCData(parent, e);
        }
        
        /// <summary>
        /// Forwards the button, shift and coordinates unchanged. There are no ref parameters, so
        /// the control gets nothing back.
        /// </summary>
        public virtual void OnMouseUp(short button,short shift,int x,int y)
        {
            IiAngularLogGaugeXEvents_OnMouseUpEvent e = new IiAngularLogGaugeXEvents_OnMouseUpEvent(button,shift,x,y);
            parent.RaiseOnOnMouseUp(parent, e);
        }
        
        /// <summary>
        /// Every mouse move creates a new event object, so handlers cannot keep state in it between
        /// moves.
        /// </summary>
        public virtual void OnMouseMove(short shift,int x,int y)
        {
            IiAngularLogGaugeXEvents_OnMouseMoveEvent e = new IiAngularLogGaugeXEvents_OnMouseMoveEvent(shift,x,y);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        
        /// <summary>
        /// Mirrors OnMouseUp for the press, using its own argument class.
        /// </summary>
        public virtual void OnMouseDown(short button,short shift,int x,int y)
        {
            IiAngularLogGaugeXEvents_OnMouseDownEvent e = new IiAngularLogGaugeXEvents_OnMouseDownEvent(button,shift,x,y);
            parent.RaiseOnOnMouseDown(parent, e);
        }
        
        /// <summary>
        /// Text round trip: the control's label text enters e.displayText, handlers may overwrite
        /// it, and the result is written back to the ref string. For example, the control passes
        /// "10" and a handler sets "ten", so the control receives "ten".
        /// </summary>
        public virtual void OnCustomizeTickLabel(int index,ref string displayText)
        {
            IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent e = new IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent(index,displayText);
            parent.RaiseOnOnCustomizeTickLabel(parent, e);
            displayText = e.displayText;
        }
        
        /// <summary>
        /// Passes only which limit was crossed; no position value accompanies it.
        /// </summary>
        public virtual void OnPositionUnderLimit(int limitIndex)
        {
            IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent e = new IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent(limitIndex);
            parent.RaiseOnOnPositionUnderLimit(parent, e);
        }
        
        /// <summary>
        /// Counterpart of the under-limit callback, using its own argument class and raise method.
        /// </summary>
        public virtual void OnPositionOverLimit(int limitIndex)
        {
            IiAngularLogGaugeXEvents_OnPositionOverLimitEvent e = new IiAngularLogGaugeXEvents_OnPositionOverLimitEvent(limitIndex);
            parent.RaiseOnOnPositionOverLimit(parent, e);
        }
        
        /// <summary>
        /// Callbacks without arguments send a fresh System.EventArgs instance, which carries no
        /// data.
        /// </summary>
        public virtual void OnPositionUnderMin()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionUnderMin(parent, e);
        }
        
        /// <summary>
        /// Same argument-free pattern as OnPositionUnderMin, raised through the over-max method.
        /// </summary>
        public virtual void OnPositionOverMax()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionOverMax(parent, e);
        }
        
        /// <summary>
        /// Double-click carries no position or button; handlers that need coordinates must get them
        /// from the mouse events.
        /// </summary>
        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Argument-free click notification, forwarded to the host's click raise method.
        /// </summary>
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
        
        /// <summary>
        /// Notification only. The new value is not passed, so handlers must read it from the host.
        /// </summary>
        public virtual void OnCurrentMinChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCurrentMinChange(parent, e);
        }
        
        /// <summary>
        /// Same as OnCurrentMinChange, raised through the current-max method.
        /// </summary>
        public virtual void OnCurrentMaxChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCurrentMaxChange(parent, e);
        }
        
        /// <summary>
        /// Position changes arrive without a value; handlers read the position from the host.
        /// </summary>
        public virtual void OnPositionChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionChange(parent, e);
        }
    }
}
namespace AxiProfessionalLibrary
{
    /// <summary>
    ///Windows Forms host for the iTimersX ActiveX control.
    ///</summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("OnTimer1")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e5f63bb8-d2a6-11d3-85c2-00a0cc3a58c9}")]
    public class AxiTimersX : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
        /// and every property and method below checks it first.
        /// </summary>
        private iProfessionalLibrary.IiTimersX ocx;
        
        /// <summary>
        /// Sink object built in CreateSink. It receives the control's timer callbacks and routes
        /// each to the matching RaiseOnOnTimerN on this host.
        /// </summary>
        private AxiTimersXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection created in CreateSink and used by DetachSink to disconnect. It stays null if
        /// CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled1
        {
            // Getter pattern shared by every property here: throw InvalidActiveXStateException
            // naming the property and PropertyGet when ocx is null, otherwise return the control's
            // value directly. No value is cached on this side.
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled1;
            }
            // Setter pattern: the same null check with PropertySet as the kind, then the value is
            // written straight to the control with no validation.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled1 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled2
        {
            // Enabled1 to Enabled9 map to DispIds 1 to 9 in order, so EnabledN uses DispId N.
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled2 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled3 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled4;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled4 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled5
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled5", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled5;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled5", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled5 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled6
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled6", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled6;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled6", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled6 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled7
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled7", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled7;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled7", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled7 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled8
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled8", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled8;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled8", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled8 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled9
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled9", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled9;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enabled9", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled9 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval1
        {
            // Interval1 to Interval9 take DispIds 10 to 18, which is N plus 9: Interval1 is 10 and
            // Interval9 is 18.
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval1;
            }
            // The setter does no range check, so zero, negative or very large values are passed
            // through unchanged for the control to handle.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval1 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval2
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval2 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval3 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval4;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval4 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval5
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval5", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval5;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval5", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval5 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval6
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval6", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval6;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval6", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval6 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval7
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval7", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval7;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval7", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval7 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval8
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval8", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval8;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval8", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval8 = value;
            }
        }
        
        /// <summary>
        ///Property that gets or sets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Interval9
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval9", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval9;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Interval9", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval9 = value;
            }
        }
        
        /// <summary>
        ///Property that gets the referenced value.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle
        {
            // Read-only, with no setter, and it uses DispId 20. Like the other members, it throws
            // while ocx is null instead of returning a default.
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Passes the CLSID, the same one given in the class attribute, to AxHost, which uses it to
        /// create the COM control.
        /// </summary>
        public AxiTimersX() : 
                base("e5f63bb8-d2a6-11d3-85c2-00a0cc3a58c9")
        {
            // Registers AboutBox with AxHost so the host's about-box command runs it. It still
            // throws if the control is not attached when invoked.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Invocation list for the ninth timer. It is null when nobody is subscribed, which is why
        /// RaiseOnOnTimer9 checks for null.
        /// </summary>
        private System.EventHandler onTimer9;
        
        public event System.EventHandler OnTimer9
        {
            // Synchronized makes add and remove run under the lock of this instance, so two
            // threads subscribing at once cannot both read the old list and lose a handler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends to the list: after subscribing A then B, the list is A,
                // B, and a raise calls them in that order. Subscribing A twice makes it run twice.
                onTimer9 = ((System.EventHandler)(System.Delegate.Combine(onTimer9, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching entry and leaves the list unchanged if
                // the handler was never added. Removing the only handler makes the field null.
                onTimer9 = ((System.EventHandler)(System.Delegate.Remove(onTimer9, value)));
            }
        }
        
        private System.EventHandler onTimer8;
        
        public event System.EventHandler OnTimer8
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer8 = ((System.EventHandler)(System.Delegate.Combine(onTimer8, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer8 = ((System.EventHandler)(System.Delegate.Remove(onTimer8, value)));
            }
        }
        
        private System.EventHandler onTimer7;
        
        public event System.EventHandler OnTimer7
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer7 = ((System.EventHandler)(System.Delegate.Combine(onTimer7, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer7 = ((System.EventHandler)(System.Delegate.Remove(onTimer7, value)));
            }
        }
        
        private System.EventHandler onTimer6;
        
        public event System.EventHandler OnTimer6
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer6 = ((System.EventHandler)(System.Delegate.Combine(onTimer6, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer6 = ((System.EventHandler)(System.Delegate.Remove(onTimer6, value)));
            }
        }
        
        private System.EventHandler onTimer5;
        
        public event System.EventHandler OnTimer5
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer5 = ((System.EventHandler)(System.Delegate.Combine(onTimer5, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer5 = ((System.EventHandler)(System.Delegate.Remove(onTimer5, value)));
            }
        }
        
        private System.EventHandler onTimer4;
        
        public event System.EventHandler OnTimer4
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer4 = ((System.EventHandler)(System.Delegate.Combine(onTimer4, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer4 = ((System.EventHandler)(System.Delegate.Remove(onTimer4, value)));
            }
        }
        
        private System.EventHandler onTimer3;
        
        public event System.EventHandler OnTimer3
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer3 = ((System.EventHandler)(System.Delegate.Combine(onTimer3, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer3 = ((System.EventHandler)(System.Delegate.Remove(onTimer3, value)));
            }
        }
        
        private System.EventHandler onTimer2;
        
        public event System.EventHandler OnTimer2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer2 = ((System.EventHandler)(System.Delegate.Combine(onTimer2, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer2 = ((System.EventHandler)(System.Delegate.Remove(onTimer2, value)));
            }
        }
        
        private System.EventHandler onTimer1;
        
        /// <summary>
        /// Named by the class's DefaultEvent attribute, so it is the event the designer wires up by
        /// default for this control.
        /// </summary>
        public event System.EventHandler OnTimer1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onTimer1 = ((System.EventHandler)(System.Delegate.Combine(onTimer1, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onTimer1 = ((System.EventHandler)(System.Delegate.Remove(onTimer1, value)));
            }
        }
        
        /// <summary>
        ///Gets the object pointer for the ActiveX control.
        ///</summary>
        public virtual int GetObjectPointer()
        {
            // Method calls use ActiveXInvokeKind.MethodInvoke in the exception, unlike the
            // property checks.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetObjectPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns whatever int the control produces; no conversion or check is made here.
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        ///Displays a property editor.
        ///</summary>
        public virtual void ShowPropertyEditor()
        {
            // Forwards to the control with no arguments; any dialog and its effects belong to the
            // control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyEditor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        ///Displays the About Box of the ActiveX control.
        ///</summary>
        public virtual void AboutBox()
        {
            // Also reached through the delegate registered in the constructor, so the null check
            // guards both direct calls and the host's about-box command.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost override that connects the event sink. It reads ocx, so it depends on
        /// AttachInterfaces having stored the control first. Any exception is swallowed, which
        /// leaves the host working but with no timer events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the cookie because the cookie connects this exact
                // object to the control's event source.
                this.eventMulticaster = new AxiTimersXEventMulticaster(this);
                // Connects the sink through the IiTimersXEvents connection point. From this point,
                // the control's callbacks arrive at the multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiTimersXEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that disconnects the sink. Exceptions are swallowed, including the one
        /// raised when cookie is still null because CreateSink never set it.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that obtains the control's interface. If GetOcx fails, or its result
        /// does not implement IiTimersX, the exception is swallowed, ocx stays null, and later
        /// members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A cast of null yields null, so a missing control also leaves ocx null rather
                // than throwing here.
                this.ocx = ((iProfessionalLibrary.IiTimersX)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Called only by the multicaster. The null check skips the call when there are no
        /// subscribers; otherwise every handler runs synchronously on the calling thread, in
        /// subscription order.
        /// </summary>
        internal void RaiseOnOnTimer9(object sender, System.EventArgs e)
        {
            if ((this.onTimer9 != null))
            {
                // An exception from any handler stops the remaining handlers and propagates back
                // through the multicaster to the control's callback.
                this.onTimer9(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer8(object sender, System.EventArgs e)
        {
            if ((this.onTimer8 != null))
            {
                this.onTimer8(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer7(object sender, System.EventArgs e)
        {
            if ((this.onTimer7 != null))
            {
                this.onTimer7(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer6(object sender, System.EventArgs e)
        {
            if ((this.onTimer6 != null))
            {
                this.onTimer6(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer5(object sender, System.EventArgs e)
        {
            if ((this.onTimer5 != null))
            {
                this.onTimer5(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer4(object sender, System.EventArgs e)
        {
            if ((this.onTimer4 != null))
            {
                this.onTimer4(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer3(object sender, System.EventArgs e)
        {
            if ((this.onTimer3 != null))
            {
                this.onTimer3(sender, e);
            }
        }
        
        internal void RaiseOnOnTimer2(object sender, System.EventArgs e)
        {
            if ((this.onTimer2 != null))
            {
                this.onTimer2(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the other raise methods. Sender and arguments are passed through exactly
        /// as the multicaster supplies them.
        /// </summary>
        internal void RaiseOnOnTimer1(object sender, System.EventArgs e)
        {
            if ((this.onTimer1 != null))
            {
                this.onTimer1(sender, e);
            }
        }
    }
    
    /// <summary>
    ///EventMulticaster class acts as sink for the events exposed by ActiveX. 
    ///</summary>
    public class AxiTimersXEventMulticaster : iProfessionalLibrary.IiTimersXEvents
    {
        
        /// <summary>
        /// Host that owns the events. It is fixed at construction and is used both as the target of
        /// each raise call and as the sender.
        /// </summary>
        private AxiTimersX parent;
        
        public AxiTimersXEventMulticaster(AxiTimersX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each timer callback creates an empty EventArgs and passes the host, not this sink, as
        /// sender, so handlers can cast sender to AxiTimersX.
        /// </summary>
        public virtual void OnTimer9()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer9(this.parent, e);
        }
        
        /// <summary>
        /// Same forwarding as OnTimer9, with each OnTimerN paired with RaiseOnOnTimerN of the same
        /// number.
        /// </summary>
        public virtual void OnTimer8()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer8(this.parent, e);
        }
        
        public virtual void OnTimer7()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer7(this.parent, e);
        }
        
        public virtual void OnTimer6()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer6(this.parent, e);
        }
        
        public virtual void OnTimer5()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer5(this.parent, e);
        }
        
        public virtual void OnTimer4()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer4(this.parent, e);
        }
        
        public virtual void OnTimer3()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer3(this.parent, e);
        }
        
        public virtual void OnTimer2()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer2(this.parent, e);
        }
        
        /// <summary>
        /// The last forwarder. Swapping the numbers between any pair of these methods would deliver
        /// one timer's ticks to another timer's subscribers.
        /// </summary>
        public virtual void OnTimer1()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTimer1(this.parent, e);
        }
    }
}
