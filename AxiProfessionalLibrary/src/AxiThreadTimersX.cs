#pragma warning disable 1591

namespace AxiProfessionalLibrary {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The CLSID attribute carries the same GUID as the string passed to the base constructor
    /// below, so keep the two in step if either changes. DefaultEvent makes the Windows Forms
    /// designer generate an OnTimer1 handler when the control is double-clicked.
    /// </summary>
    [AxHost.ClsidAttribute("{90095bfc-993c-4ac9-b001-98480cf4bde2}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("OnTimer1")]
    public class AxiThreadTimersX : AxHost {
        
        /// <summary>
        /// Typed COM interface to the live control, assigned only in AttachInterfaces. It stays
        /// null before the ActiveX instance exists or if the cast there fails. Every property and
        /// method below tests it first and throws InvalidActiveXStateException rather than
        /// dereferencing null.
        /// </summary>
        private iProfessionalLibrary.IiThreadTimersX ocx;
        
        /// <summary>
        /// Sink that receives the control's COM event calls and routes them back to this wrapper.
        /// It is created in CreateSink, and this field holds a managed reference to it for as long
        /// as the wrapper lives.
        /// </summary>
        private AxiThreadTimersXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the advise connection made in CreateSink, which DetachSink later uses to
        /// disconnect. It is null if CreateSink never ran or threw before this assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each onTimerNHandler field holds the combined delegate list for the OnTimerN event. The
        /// event accessors add to and remove from these fields, and the RaiseOnOnTimerN methods
        /// invoke them. A null field means that slot has no subscribers.
        /// </summary>
        private System.EventHandler onTimer9Handler;

        private System.EventHandler onTimer8Handler;

        private System.EventHandler onTimer7Handler;

        private System.EventHandler onTimer6Handler;

        private System.EventHandler onTimer5Handler;

        private System.EventHandler onTimer4Handler;

        private System.EventHandler onTimer3Handler;

        private System.EventHandler onTimer2Handler;

        private System.EventHandler onTimer1Handler;

        /// <summary>
        /// Passes the control's class ID to AxHost, which uses it to create the ActiveX instance.
        /// The base class then drives AttachInterfaces and CreateSink, and these fill in ocx and
        /// the event connection.
        /// </summary>
        public AxiThreadTimersX() : 
                base("90095bfc-993c-4ac9-b001-98480cf4bde2") {
            // Registering AboutBox as the about-box delegate lets AxHost.ShowAboutBox forward to
            // the control's own about box. That path throws InvalidActiveXStateException if the
            // instance does not exist yet, because AboutBox checks ocx.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Enabled1 through Enabled9 use dispatch IDs 1 to 9, and each reads or writes the enabled
        /// flag of one slot on the COM control. Hidden keeps the designer from writing these values
        /// into generated InitializeComponent code.
        /// </summary>
        [DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled1 {
            get {
                // The same guard appears in every accessor. When ocx is null, the caller gets
                // InvalidActiveXStateException naming the property and saying whether it was a get
                // or a set, instead of a NullReferenceException.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the COM control on every access. Nothing is cached in the
                // wrapper.
                return this.ocx.Enabled1;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does no range check or conversion. What the control does with the
                // value decides the outcome, and a failing COM call surfaces from this setter as
                // an exception.
                this.ocx.Enabled1 = value;
            }
        }
        
        /// <summary>
        /// Same guard-then-forward pattern as Enabled1, applied to slot 2 at dispatch ID 2.
        /// </summary>
        [DispIdAttribute(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled2 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled2 = value;
            }
        }
        
        [DispIdAttribute(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled3 = value;
            }
        }
        
        [DispIdAttribute(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled4 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled4;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled4 = value;
            }
        }
        
        [DispIdAttribute(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled5 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled5;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled5 = value;
            }
        }
        
        [DispIdAttribute(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled6 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled6;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled6 = value;
            }
        }
        
        [DispIdAttribute(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled7 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled7;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled7 = value;
            }
        }
        
        [DispIdAttribute(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled8 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled8;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled8 = value;
            }
        }
        
        /// <summary>
        /// Last of the enabled flags, at dispatch ID 9. Slot numbers in the names line up with the
        /// OnTimer events of the same number.
        /// </summary>
        [DispIdAttribute(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Enabled9 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled9;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Enabled9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled9 = value;
            }
        }
        
        /// <summary>
        /// Interval1 through Interval9 use dispatch IDs 10 to 18 and pass each slot's interval
        /// through unchanged as an int. The unit and the accepted range belong to the COM control
        /// and are not checked here.
        /// </summary>
        [DispIdAttribute(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval1 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This read is forwarded directly, so it reflects the control's current value
                // rather than the last value set through this wrapper.
                return this.ocx.Interval1;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval1 = value;
            }
        }
        
        [DispIdAttribute(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval2 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval2 = value;
            }
        }
        
        [DispIdAttribute(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval3 = value;
            }
        }
        
        [DispIdAttribute(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval4 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval4;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval4 = value;
            }
        }
        
        [DispIdAttribute(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval5 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval5;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval5 = value;
            }
        }
        
        [DispIdAttribute(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval6 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval6;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval6 = value;
            }
        }
        
        [DispIdAttribute(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval7 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval7;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval7 = value;
            }
        }
        
        [DispIdAttribute(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval8 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval8;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval8 = value;
            }
        }
        
        /// <summary>
        /// Last interval property, at dispatch ID 18. It follows the same null guard and direct
        /// forwarding as the others.
        /// </summary>
        [DispIdAttribute(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interval9 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval9;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interval9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval9 = value;
            }
        }
        
        /// <summary>
        /// ThreadPriority1 through ThreadPriority9 use dispatch IDs 19 to 27 and read or write each
        /// slot's priority as the control's TxThreadPriority enum. The value is passed through as
        /// is.
        /// </summary>
        [DispIdAttribute(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority1 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority1;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority1 = value;
            }
        }
        
        [DispIdAttribute(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority2 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority2 = value;
            }
        }
        
        [DispIdAttribute(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority3 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority3 = value;
            }
        }
        
        [DispIdAttribute(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority4 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority4;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority4 = value;
            }
        }
        
        [DispIdAttribute(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority5 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority5;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority5 = value;
            }
        }
        
        [DispIdAttribute(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority6 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority6;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority6 = value;
            }
        }
        
        [DispIdAttribute(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority7 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority7;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority7 = value;
            }
        }
        
        [DispIdAttribute(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority8 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority8;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority8 = value;
            }
        }
        
        /// <summary>
        /// Last priority property, at dispatch ID 27. It is read and written through ocx exactly
        /// like the others.
        /// </summary>
        [DispIdAttribute(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual iProfessionalLibrary.TxThreadPriority ThreadPriority9 {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority9;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ThreadPriority9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority9 = value;
            }
        }
        
        /// <summary>
        /// Read-only integer exposed by the control at dispatch ID 29. It has only a getter, and
        /// like every member it throws while ocx is null.
        /// </summary>
        [DispIdAttribute(29)]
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
        /// OnTimer9 down to OnTimer1 are custom event accessors that store subscribers in the
        /// private handler fields so the Raise methods can invoke them. Handlers are only ever
        /// called if CreateSink connected the sink successfully.
        /// </summary>
        public event EventHandler OnTimer9 {
            // Synchronized locks on this wrapper instance during add and remove, so two threads
            // subscribing at once each combine with the other's result. The Raise methods do not
            // take this lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer9Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer9Handler -= value;
            }
        }

        public event EventHandler OnTimer8 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer8Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer8Handler -= value;
            }
        }

        public event EventHandler OnTimer7 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer7Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer7Handler -= value;
            }
        }

        public event EventHandler OnTimer6 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer6Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer6Handler -= value;
            }
        }

        public event EventHandler OnTimer5 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer5Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer5Handler -= value;
            }
        }

        public event EventHandler OnTimer4 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer4Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer4Handler -= value;
            }
        }

        public event EventHandler OnTimer3 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer3Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer3Handler -= value;
            }
        }

        public event EventHandler OnTimer2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer2Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer2Handler -= value;
            }
        }

        /// <summary>
        /// This is the event named by DefaultEventAttribute on the class. It is wired exactly like
        /// the other eight.
        /// </summary>
        public event EventHandler OnTimer1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTimer1Handler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTimer1Handler -= value;
            }
        }
        
        /// <summary>
        /// Returns whatever integer the control's GetObjectPointer reports. The wrapper adds only
        /// the ocx guard, which reports the failure as a method invocation rather than a property
        /// access.
        /// </summary>
        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Asks the COM control to show its own property editor. The wrapper adds nothing but the
        /// ocx guard.
        /// </summary>
        public virtual void ShowPropertyEditor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// This method is also reached through the about-box delegate registered in the
        /// constructor. Both routes share the same ocx check.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to connect COM events. It builds the sink and advises the control's
        /// connection point for IiThreadTimersXEvents through ConnectionPointCookie, which needs
        /// ocx to have been set by AttachInterfaces. Every exception is swallowed. If ocx is null
        /// or the control offers no such connection point, properties still work, but no OnTimer
        /// handler is ever called.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The sink keeps a reference back to this wrapper so its callbacks can reach the
                // internal Raise methods.
                this.eventMulticaster = new AxiThreadTimersXEventMulticaster(this);
                // Constructing the cookie performs the advise. From then on the control can call
                // the sink's OnTimerN methods, and this cookie is what DetachSink disconnects.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiThreadTimersXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Undoes the advise made in CreateSink. If cookie was never assigned, the resulting
        /// exception is caught and ignored, as is any failure from Disconnect itself, so no
        /// exception leaves this method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX instance exists, to fetch typed interfaces. For
        /// example, if the object does not implement IiThreadTimersX, the cast throws
        /// InvalidCastException, which is swallowed. ocx then remains null, so a later read of
        /// Interval3 throws InvalidActiveXStateException for Interval3 with PropertyGet.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying ActiveX object. The explicit cast queries it for
                // the control's interface, and a successful result becomes the target of every
                // forwarded call.
                this.ocx = ((iProfessionalLibrary.IiThreadTimersX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// RaiseOnOnTimer9 through RaiseOnOnTimer1 are called, in this file, only from the event
        /// sink. Each invokes one event's subscribers with the sender and arguments it is given,
        /// and does nothing when the handler field is null.
        /// </summary>
        internal void RaiseOnOnTimer9(object sender, EventArgs e) {
            // Subscribers run synchronously, in the order they were added, on the thread that
            // called the sink. An exception from one handler stops the remaining ones and
            // propagates back into the sink method.
            if ((this.onTimer9Handler != null)) {
                this.onTimer9Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer8(object sender, EventArgs e) {
            if ((this.onTimer8Handler != null)) {
                this.onTimer8Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer7(object sender, EventArgs e) {
            if ((this.onTimer7Handler != null)) {
                this.onTimer7Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer6(object sender, EventArgs e) {
            if ((this.onTimer6Handler != null)) {
                this.onTimer6Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer5(object sender, EventArgs e) {
            if ((this.onTimer5Handler != null)) {
                this.onTimer5Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer4(object sender, EventArgs e) {
            if ((this.onTimer4Handler != null)) {
                this.onTimer4Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer3(object sender, EventArgs e) {
            if ((this.onTimer3Handler != null)) {
                this.onTimer3Handler(sender, e);
            }
        }

        internal void RaiseOnOnTimer2(object sender, EventArgs e) {
            if ((this.onTimer2Handler != null)) {
                this.onTimer2Handler(sender, e);
            }
        }

        /// <summary>
        /// Slot 1's raise method, reached from the sink's OnTimer1 callback and delivering to
        /// handlers added through the OnTimer1 event.
        /// </summary>
        internal void RaiseOnOnTimer1(object sender, EventArgs e) {
            if ((this.onTimer1Handler != null)) {
                this.onTimer1Handler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Implements the control's event interface so COM can call into managed code. Each callback
    /// forwards to the matching Raise method on the owning wrapper. For example, when the control
    /// calls OnTimer3 here, RaiseOnOnTimer3 runs with the wrapper as sender, and every handler
    /// added through OnTimer3 is invoked.
    /// </summary>
    public class AxiThreadTimersXEventMulticaster : iProfessionalLibrary.IiThreadTimersXEvents {
        
        /// <summary>
        /// Owning wrapper, set once in the constructor and never reassigned in this class.
        /// </summary>
        private AxiThreadTimersX parent;
        
        /// <summary>
        /// In this file the sink is created only by CreateSink, which passes the wrapper itself as
        /// parent.
        /// </summary>
        public AxiThreadTimersXEventMulticaster(AxiThreadTimersX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the COM control through the connection point for slot 9. The callback takes no
        /// parameters, so there is no timer data to pass on.
        /// </summary>
        public virtual void OnTimer9() {
            // A fresh EventArgs is built on each call. It carries nothing beyond the base class
            // because the COM callback supplied nothing.
            EventArgs e = new EventArgs();
            // Passing parent, not the COM object or the sink, as sender lets handlers cast sender
            // to AxiThreadTimersX and read that slot's properties directly.
            this.parent.RaiseOnOnTimer9(this.parent, e);
        }
        
        public virtual void OnTimer8() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer8(this.parent, e);
        }
        
        public virtual void OnTimer7() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer7(this.parent, e);
        }
        
        public virtual void OnTimer6() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer6(this.parent, e);
        }
        
        public virtual void OnTimer5() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer5(this.parent, e);
        }
        
        public virtual void OnTimer4() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer4(this.parent, e);
        }
        
        public virtual void OnTimer3() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer3(this.parent, e);
        }
        
        public virtual void OnTimer2() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer2(this.parent, e);
        }
        
        /// <summary>
        /// Slot 1 follows the same route as the others: COM callback, new EventArgs,
        /// RaiseOnOnTimer1 on the wrapper, then each OnTimer1 subscriber in order.
        /// </summary>
        public virtual void OnTimer1() {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnTimer1(this.parent, e);
        }
    }
}
#pragma warning restore 1591
