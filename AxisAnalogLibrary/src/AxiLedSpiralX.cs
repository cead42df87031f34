/*
 * Hosts a COM ActiveX control, identified by the CLSID given to the AxHost base, as a Windows
 * Forms control so that the designer and managed code can drive it. AttachInterfaces casts the
 * hosted object to IiLedSpiralX and stores it in ocx. Almost every property and method then checks
 * ocx, throws InvalidActiveXStateException while it is null, and otherwise forwards to it.
 * CreateSink connects an AxiLedSpiralXEventMulticaster to the control's IiLedSpiralXEvents
 * connection point, and the internal RaiseOn methods invoke the delegates that the public events
 * keep in the private handler fields. Colors and pictures are converted between managed and OLE
 * forms on the way through, other values pass unchanged, and warning 1591 for missing XML docs is
 * switched off for the file, whose public members mostly have none.
 */
#pragma warning disable 1591

namespace AxisAnalogLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security.Permissions;

    
    /// <summary>
    ///Represents an ActiveX control wrapper class for use in a Windows Forms designer.
    ///</summary>
    [AxHost.ClsidAttribute("{c5412e1f-2e2f-11d3-85bf-00105ac8b715}"), DefaultEvent("OnPositionChange"), DesignTimeVisible(true)]
    public class AxiLedSpiralX : AxHost
    {
        
        /// <summary>
        /// Typed reference to the hosted control, set only in AttachInterfaces. It stays null until
        /// that runs, and it also stays null if the cast there throws, because that exception is
        /// swallowed. Every forwarding member below tests this field first.
        /// </summary>
        private isAnalogLibrary.IiLedSpiralX ocx;
        
        /// <summary>
        /// Receives the control's outgoing event calls once CreateSink has connected it. It is
        /// built with a reference to this wrapper instance.
        /// </summary>
        private AxiLedSpiralXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's IiLedSpiralXEvents source, made in CreateSink and cut in
        /// DetachSink. If creating it throws, the field keeps its previous value, which is null the
        /// first time.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each handler field from here on holds the combined delegate list for one public event.
        /// Null means the event has no subscriber, and the matching RaiseOn method then does
        /// nothing.
        /// </summary>
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyUpEventHandler keyUpHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyDownEventHandler keyDownHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyPressEventHandler keyPressHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler beforeNewOPCDataHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnNewOPCDataEventHandler newOPCDataHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionUnderLimitEventHandler positionUnderLimitHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionOverLimitEventHandler positionOverLimitHandler;
        
        /// <summary>
        /// Events that carry no data of their own use plain System.EventHandler, so their RaiseOn
        /// methods take System.EventArgs rather than one of the generated event classes.
        /// </summary>
        private System.EventHandler positionUnderMinHandler;
        
        private System.EventHandler positionOverMaxHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseUpEventHandler mouseUpHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseMoveEventHandler mouseMoveHandler;
        
        private AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseDownEventHandler mouseDownHandler;
        
        private System.EventHandler dblClickHandler;
        
        private System.EventHandler clickHandler;
        
        private System.EventHandler currentMinChangeHandler;
        
        private System.EventHandler currentMaxChangeHandler;
        
        /// <summary>
        /// Backs OnPositionChange, the event that the DefaultEvent attribute on the class names as
        /// the one the designer wires up by default.
        /// </summary>
        private System.EventHandler positionChangeHandler;
        
        /// <summary>
        ///Initializes a new instance of the AxiLedSpiralX class.
        ///</summary>
        public AxiLedSpiralX() : 
                base("c5412e1f-2e2f-11d3-85bf-00105ac8b715")
        {
            // Registers AboutBox with AxHost so that the host's about-box request is routed to it.
            // The delegate only stores the method: AboutBox itself still throws if ocx has not
            // been attached when the request arrives.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// The DispId values give the dispatch id of the matching control member. Hidden
        /// serialization keeps the Windows Forms designer from writing these properties into
        /// generated code, so none of them is set from InitializeComponent.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SegmentCount
        {
            // Every checked accessor in this class follows one pattern: test ocx, throw
            // InvalidActiveXStateException naming the member and the kind of access, then forward.
            // A read made before the control is attached, for example from a form constructor,
            // therefore throws instead of returning a default.
            get
            {
                if ((ocx == null))
                {
                    // The exception carries the member name and PropertyGet, so a caller can tell
                    // which access failed and whether it was a read or a write.
                    throw new AxHost.InvalidActiveXStateException("SegmentCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SegmentCount;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SegmentCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The int passes through unchanged. Nothing here checks its range, so any limit on
                // the segment count, including a zero or negative value, is whatever the control
                // itself enforces.
                ocx.SegmentCount = value;
            }
        }
        
        /// <summary>
        /// SegmentSize, SegmentWidth, OuterRadius and OuterMargin are plain ints forwarded without
        /// scaling or validation, and the wrapper assumes nothing about their units.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SegmentSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SegmentSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control's value is returned as is; no cached copy exists on the managed
                // side, so each read is a fresh call into the control.
                return ocx.SegmentSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SegmentSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SegmentSize = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SegmentWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SegmentWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SegmentWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SegmentWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SegmentWidth = value;
            }
        }
        
        /// <summary>
        /// OuterRadius is independent of CtlWidth and CtlHeight in this wrapper: changing one sends
        /// nothing to the others.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OuterRadius
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OuterRadius", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OuterRadius;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OuterRadius", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OuterRadius = value;
            }
        }
        
        /// <summary>
        /// ComAliasName marks the COM-side type as an unsigned OLE color, while the managed
        /// property is a System.Drawing.Color. The accessors convert in both directions, and every
        /// color property in the class uses the same pair of AxHost helpers.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color BackGroundColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's unsigned OLE value into a Color before
                // it reaches the caller.
                return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse conversion produces the unsigned OLE value that the control stores.
                // OLE colors carry no alpha, so a semi-transparent Color that is set here reads
                // back opaque and need not compare equal to the value that was assigned.
                ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// BorderStyle is typed by the control's own TxiBevelStyle enum and passed through without
        /// conversion; the enum's members come from the imported library.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiBevelStyle BorderStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Values returned here are whatever the control holds. If the control reports a
                // number with no named TxiBevelStyle member, it still comes back as that enum
                // type.
                return ocx.BorderStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// SectionColor1 to SectionColor5 and SectionEnd1 to SectionEnd4 are separate properties
        /// with no link enforced in this wrapper. Any ordering of the end values, or dependence on
        /// SectionCount, is left to the control.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color SectionColor1
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SectionColor1);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionColor1 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color SectionColor2
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SectionColor2);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionColor2 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color SectionColor3
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SectionColor3);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionColor3 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Section ends are doubles passed as is. The wrapper does not compare them with
        /// PositionMin, PositionMax or each other.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double SectionEnd1
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SectionEnd1;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionEnd1 = value;
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double SectionEnd2
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SectionEnd2;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionEnd2 = value;
            }
        }
        
        /// <summary>
        /// SectionCount is forwarded as a plain int. Setting it changes no color or end property
        /// from the managed side.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SectionCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SectionCount;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionCount = value;
            }
        }
        
        /// <summary>
        /// A plain bool forward. No event in this class is raised by the wrapper when it changes.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowOffSegments
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowOffSegments", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowOffSegments;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowOffSegments", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowOffSegments = value;
            }
        }
        
        /// <summary>
        /// CurrentMax and CurrentMin are ordinary read-write doubles here. The class also exposes
        /// OnCurrentMaxChange, OnCurrentMinChange and ResetMinMax, but this wrapper never calls or
        /// raises any of them on its own.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double CurrentMax
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurrentMax;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurrentMax = value;
            }
        }
        
        /// <summary>
        /// Setting CurrentMin does not check it against CurrentMax. Both values go to the control
        /// one at a time, in whatever order the caller uses.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double CurrentMin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurrentMin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurrentMin = value;
            }
        }
        
        /// <summary>
        /// PositionPercent and Position are forwarded independently. The wrapper does no conversion
        /// between them, so any relation between them and PositionMin or PositionMax is computed
        /// inside the control.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PositionPercent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionPercent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionPercent = value;
            }
        }
        
        /// <summary>
        /// Position is the only property in this class marked Bindable. Set from managed code, it
        /// goes straight to the control's Position member, unlike SetPositionNoEvent, which calls a
        /// different member.
        /// </summary>
        [DispId(18)]
        [Bindable(BindableSupport.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Position
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Position;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check happens before forwarding, so a value outside PositionMin and
                // PositionMax reaches the control unchanged.
                ocx.Position = value;
            }
        }
        
        /// <summary>
        /// PositionMax and PositionMin are set by separate calls. The wrapper does not check that
        /// the minimum stays below the maximum, and it forwards them in whatever order the caller
        /// uses.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PositionMax
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionMax;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionMax = value;
            }
        }
        
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PositionMin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionMin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionMin = value;
            }
        }
        
        /// <summary>
        /// The Ctl prefix keeps this property apart from Control.Visible. It reads and writes the
        /// control's own Visible member instead of the Windows Forms one.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// DispId -514 is the standard dispatch id of the stock Enabled property. Unlike the other
        /// members, Enabled overrides the Control property and never throws when ocx is null.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                // The control's value is used only when the control is attached and PropsValid
                // returns true. Otherwise the base Control value is returned.
                if (((ocx != null) 
                            && this.PropsValid()))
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
                // The base value is set first, so the Windows Forms state changes even with no
                // control attached. The value is forwarded to ocx only when ocx exists.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// ComAliasName names stdole.IPictureDisp as the COM type. The managed side exposes a
        /// System.Drawing.Image, and the accessors convert with AxHost's picture helpers.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IPictureDisp")]
        public virtual Image BackGroundPicture
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture builds a managed Image from the control's picture object
                // each time the property is read.
                return AxHost.GetPictureFromIPicture(ocx.BackGroundPicture);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture returns object, so the cast to stdole.IPictureDisp is
                // needed before the result can be assigned to the control's typed property.
                ocx.BackGroundPicture = ((stdole.IPictureDisp)(AxHost.GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// A plain bool forward. The wrapper sets no position or range value as a result.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinMaxFixed
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinMaxFixed;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinMaxFixed = value;
            }
        }
        
        /// <summary>
        /// This is the control's own flag. It is distinct from the transparent argument of
        /// iPaintToDC, which applies only to that one call.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }
        
        /// <summary>
        /// RangeDegrees and StartDegrees are ints with no normalization here. A value such as 400
        /// or -90 reaches the control unchanged.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RangeDegrees
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RangeDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RangeDegrees;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RangeDegrees", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RangeDegrees = value;
            }
        }
        
        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StartDegrees
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StartDegrees;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartDegrees", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StartDegrees = value;
            }
        }
        
        /// <summary>
        /// Declared virtual rather than override, so it hides Control.AutoSize. Code that holds the
        /// object as a Control reads the Windows Forms flag, while code that holds an AxiLedSpiralX
        /// reaches the control's AutoSize.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSize = value;
            }
        }
        
        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMargin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OuterMargin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OuterMargin = value;
            }
        }
        
        /// <summary>
        /// UpdateFrameRate and AutoFrameRate are forwarded separately. The wrapper does not decide
        /// which of them applies.
        /// </summary>
        [DispId(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UpdateFrameRate
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateFrameRate;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateFrameRate = value;
            }
        }
        
        /// <summary>
        /// ComponentHandle has only a getter, so managed code cannot set it. The int comes straight
        /// from the control and is neither checked nor turned into an IntPtr.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ComponentHandle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Style uses the control's TxiLedSpiralStyle enum. An int cast to that enum with no named
        /// member is still passed through, because nothing here validates it.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiLedSpiralStyle Style
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }
        
        /// <summary>
        /// OptionSaveAllProperties and AutoFrameRate use ids in the 4200 range, apart from the
        /// sequence used by the other properties, but they are forwarded the same way.
        /// </summary>
        [DispId(4205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OptionSaveAllProperties;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OptionSaveAllProperties = value;
            }
        }
        
        [DispId(4206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoFrameRate;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoFrameRate = value;
            }
        }
        
        /// <summary>
        /// CtlWidth and CtlHeight forward to the control's own Width and Height members. The Ctl
        /// prefix keeps them apart from Control.Width and Control.Height, and these setters do not
        /// touch the Windows Forms size themselves.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Width;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Width = value;
            }
        }
        
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Height;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Height = value;
            }
        }
        
        /// <summary>
        /// SectionColor4 and SectionColor5 use the same OLE color conversion as SectionColor1 to
        /// SectionColor3, even though their dispatch ids come later.
        /// </summary>
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color SectionColor4
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SectionColor4);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionColor4 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color SectionColor5
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SectionColor5);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionColor5 = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// SectionEnd3 and SectionEnd4 behave like SectionEnd1 and SectionEnd2: plain doubles,
        /// forwarded without any comparison.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double SectionEnd3
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SectionEnd3;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionEnd3 = value;
            }
        }
        
        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double SectionEnd4
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SectionEnd4;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SectionEnd4 = value;
            }
        }
        
        /// <summary>
        /// Each event uses explicit add and remove accessors over a private field instead of a
        /// field-like event, so the RaiseOn methods can test and invoke the field directly.
        /// </summary>
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyUpEventHandler OnKeyUp
        {
            // Synchronized makes add and remove lock on this instance, so two threads subscribing
            // at once cannot lose a handler while the read, combine and write of the field
            // overlap.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends value to the list. Combining with a null field yields
                // value alone, and adding the same handler twice makes it run twice for each
                // event.
                this.keyUpHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.keyUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence of value. Removing a handler
                // that was never added leaves the list unchanged, and removing the only one sets
                // the field back to null.
                this.keyUpHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.keyUpHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyDownHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.keyDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyDownHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.keyDownHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.keyPressHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.keyPressHandler, value)));
            }
        }
        
        /// <summary>
        /// OnBeforeNewOPCData and OnNewOPCData carry their own generated event-argument types. The
        /// wrapper only stores and invokes the delegates and reads nothing from the arguments.
        /// </summary>
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.beforeNewOPCDataHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.beforeNewOPCDataHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.beforeNewOPCDataHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.beforeNewOPCDataHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.newOPCDataHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.newOPCDataHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.newOPCDataHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.newOPCDataHandler, value)));
            }
        }
        
        /// <summary>
        /// The limit events take generated argument types, unlike OnPositionUnderMin and
        /// OnPositionOverMax below, which use plain EventHandler. All four use separate fields and
        /// separate RaiseOn methods.
        /// </summary>
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.positionUnderLimitHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Combine(this.positionUnderLimitHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.positionUnderLimitHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Remove(this.positionUnderLimitHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.positionOverLimitHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Combine(this.positionOverLimitHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.positionOverLimitHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Remove(this.positionOverLimitHandler, value)));
            }
        }
        
        public event System.EventHandler OnPositionUnderMin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.positionUnderMinHandler = ((System.EventHandler)(System.Delegate.Combine(this.positionUnderMinHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.positionUnderMinHandler = ((System.EventHandler)(System.Delegate.Remove(this.positionUnderMinHandler, value)));
            }
        }
        
        public event System.EventHandler OnPositionOverMax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.positionOverMaxHandler = ((System.EventHandler)(System.Delegate.Combine(this.positionOverMaxHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.positionOverMaxHandler = ((System.EventHandler)(System.Delegate.Remove(this.positionOverMaxHandler, value)));
            }
        }
        
        /// <summary>
        /// The mouse and key events here are separate from Control's MouseUp, KeyDown and similar
        /// events. They are fed only through the handler fields and RaiseOn methods of this class.
        /// </summary>
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.mouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.mouseUpHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.mouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.mouseMoveHandler, value)));
            }
        }
        
        public event AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.mouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownHandler = ((AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.mouseDownHandler, value)));
            }
        }
        
        public event System.EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dblClickHandler = ((System.EventHandler)(System.Delegate.Combine(this.dblClickHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dblClickHandler = ((System.EventHandler)(System.Delegate.Remove(this.dblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// OnClick and OnDblClick are distinct from Control.Click and Control.DoubleClick.
        /// Subscribing to one does not subscribe to the other.
        /// </summary>
        public event System.EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.clickHandler = ((System.EventHandler)(System.Delegate.Combine(this.clickHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.clickHandler = ((System.EventHandler)(System.Delegate.Remove(this.clickHandler, value)));
            }
        }
        
        public event System.EventHandler OnCurrentMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.currentMinChangeHandler = ((System.EventHandler)(System.Delegate.Combine(this.currentMinChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.currentMinChangeHandler = ((System.EventHandler)(System.Delegate.Remove(this.currentMinChangeHandler, value)));
            }
        }
        
        public event System.EventHandler OnCurrentMaxChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.currentMaxChangeHandler = ((System.EventHandler)(System.Delegate.Combine(this.currentMaxChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.currentMaxChangeHandler = ((System.EventHandler)(System.Delegate.Remove(this.currentMaxChangeHandler, value)));
            }
        }
        
        /// <summary>
        /// OnPositionChange is the class's default event for the designer. Otherwise it is stored
        /// and raised exactly like the others.
        /// </summary>
        public event System.EventHandler OnPositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.positionChangeHandler = ((System.EventHandler)(System.Delegate.Combine(this.positionChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.positionChangeHandler = ((System.EventHandler)(System.Delegate.Remove(this.positionChangeHandler, value)));
            }
        }
        
        /// <summary>
        /// The OPC item methods take the item index as a plain int and forward it unchanged. The
        /// wrapper does no bounds check against OPCItemCount, so any out-of-range index is handled
        /// by the control.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if ((ocx == null))
            {
                // MethodInvoke marks the failure as a method call, unlike the PropertyGet and
                // PropertySet used by the properties.
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }
        
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }
        
        /// <summary>
        /// The paired Get and Set methods for offset and scalar do not cache anything here, so a
        /// read always asks the control for its current value.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }
        
        public virtual double GetOPCItemScalar(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }
        
        /// <summary>
        /// Suspension state lives only in the control. The wrapper keeps no per-item flags, so this
        /// call is the only way to learn it from managed code.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }
        
        /// <summary>
        /// quality is passed by ref, so whatever the control writes into it reaches the caller's
        /// variable alongside the returned object.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }
        
        /// <summary>
        /// fileName and compression go straight to the control. The wrapper checks neither the path
        /// nor the compression range, so any file error is reported by the control rather than
        /// here.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }
        
        /// <summary>
        /// Returns the control's result as object. Its concrete type is set by COM interop, so the
        /// caller has to cast it.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }
        
        public virtual void OPCItemActivateSuspend(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }
        
        /// <summary>
        /// OPCDeleteItem removes one item by index and OPCRemoveAllItems removes every item.
        /// Whether later indices shift after a delete is decided by the control, so code that loops
        /// up to OPCItemCount should not assume either outcome.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }
        
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }
        
        /// <summary>
        /// The string comes back from the control unchanged. The wrapper neither trims it nor turns
        /// a null result into an empty string.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }
        
        public virtual bool GetOPCItemActive(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }
        
        /// <summary>
        /// value is typed object, so any managed value is marshalled as a COM variant. A value that
        /// cannot be marshalled fails during this call.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }
        
        /// <summary>
        /// The timestamp is returned as the control's double, with no conversion to DateTime here.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }
        
        /// <summary>
        /// The quality code is a short returned as is. The wrapper does not interpret it.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }
        
        public virtual object GetOPCItemData(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }
        
        /// <summary>
        /// OPCItemUpdateSuspend, OPCItemUpdateResume, OPCItemActivateSuspend and
        /// GetOPCItemUpdateSuspended are separate forwards. No per-item state exists on the managed
        /// side, so the control is the only record of whether an item is suspended or active.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }
        
        public virtual void OPCItemUpdateResume(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }
        
        /// <summary>
        /// x, y, transparent and dC go to the control unchanged. The wrapper creates and releases
        /// nothing for dC, so whatever it refers to remains the caller's.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// LoadPropertiesFromFile and SavePropertiesToFile pass the path straight to the control.
        /// Values loaded this way do not pass through this wrapper's setters, so no managed-side
        /// conversion or check runs.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        public virtual void SavePropertiesToFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// compression and progressive are the same arguments SaveImageToJPEG takes, but this
        /// method returns the data as an object instead of writing a file.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returns the control's int as is. Nothing here turns it into an IntPtr or a managed
        /// object.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        public virtual void OPCItemLoaded(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }
        
        /// <summary>
        /// The update rate is an int sent per index. No unit conversion or lower bound is applied
        /// before forwarding.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }
        
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }
        
        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }
        
        public virtual void SetOPCItemItemName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }
        
        /// <summary>
        /// The computer, server, item and property names are set per index by separate calls. The
        /// wrapper neither combines nor validates them, so an item can be left partly configured
        /// between calls.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }
        
        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }
        
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }
        
        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A plain forward of the per-item flag. Its value is not mirrored anywhere on the
            // managed side.
            return this.ocx.GetOPCItemAutoConnect(index);
        }
        
        public virtual string GetOPCItemPropertyName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }
        
        public virtual string GetOPCItemItemName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }
        
        public virtual string GetOPCItemServerName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }
        
        public virtual string GetOPCItemComputerName(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }
        
        /// <summary>
        /// OPCItemDeactivate and OPCItemActivate forward the index only. The wrapper tracks no
        /// active state, so calling either twice in a row reaches the control twice.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }
        
        public virtual void OPCItemActivate(int index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }
        
        public virtual void OPCRemoveAllItems()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }
        
        /// <summary>
        /// The count comes straight from the control on each call, so it reflects any add or delete
        /// made through the control at that moment.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }
        
        /// <summary>
        /// Returns the control's int result unchanged and records nothing. If that result is used
        /// as an index for the per-item methods, the caller has to keep it.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }
        
        /// <summary>
        /// Writes a JPEG file through the control, using the same compression and progressive
        /// arguments as GetBytesJPEG.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// SaveImageToMetaFile and SaveImageToBitmap take only a file name. Format and path
        /// handling are entirely the control's.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        public virtual void SaveImageToBitmap(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        /// <summary>
        /// Lock and Unlock are independent forwards. No count or flag is kept here, so pairing them
        /// is left to the caller and the control.
        /// </summary>
        public virtual void Unlock()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        public virtual void Lock()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        /// <summary>
        /// EndUpdate and BeginUpdate keep no nesting count in the wrapper. The order of these two
        /// methods in the class carries no meaning; only the order of calls at run time reaches the
        /// control.
        /// </summary>
        public virtual void EndUpdate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        public virtual void BeginUpdate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// Forwards a full repaint request to the control. It does not invalidate the Windows Forms
        /// control itself.
        /// </summary>
        public virtual void RepaintAll()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// Calls a different member of the control than the Position setter does. Any difference in
        /// which events fire is decided inside the control.
        /// </summary>
        public virtual void SetPositionNoEvent(double value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPositionNoEvent(value);
        }
        
        /// <summary>
        /// Opens whatever editor the control provides. The wrapper passes no owner window and waits
        /// for nothing beyond the COM call returning.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so an about-box request
        /// from the host throws InvalidActiveXStateException if it comes before AttachInterfaces
        /// has set ocx.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Forwards the reset to the control. Any resulting change to CurrentMin or CurrentMax, and
        /// any event it fires, comes from the control.
        /// </summary>
        public virtual void ResetMinMax()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetMinMax();
        }

        /// <summary>
        /// AxHost calls CreateSink to start receiving the control's events. It passes this.ocx, so
        /// it depends on AttachInterfaces having set ocx first. Any exception is swallowed: the
        /// control still works, but none of the public events fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie so that it exists when the
                // connection point is advised. It holds this wrapper, which is where the RaiseOn
                // methods live.
                eventMulticaster = new AxiLedSpiralXEventMulticaster(this);
                // ConnectionPointCookie looks up the control's connection point for
                // IiLedSpiralXEvents and advises the multicaster on it. The cookie it yields is
                // what DetachSink later disconnects.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(isAnalogLibrary.IiLedSpiralXEvents));
            }
            catch(System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this to stop events. Disconnect ends the advise made in CreateSink. If
        /// cookie was never set, the call throws and that exception is swallowed like any other, so
        /// DetachSink returns quietly in every case.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch(System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the underlying object exists. GetOcx returns it as object, and
        /// the cast yields the IiLedSpiralX interface. If the cast throws, the exception is
        /// swallowed and ocx stays null, so every checked member throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((isAnalogLibrary.IiLedSpiralX)(this.GetOcx()));
            }
            catch(System.Exception)
            {
            }
        }
        
        /// <summary>
        /// The RaiseOn methods are internal, so only code in this assembly can fire the events, for
        /// example the multicaster that CreateSink builds with this instance. sender and e are
        /// passed on unchanged.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyUpEvent e)
        {
            // With no subscriber the call is ignored. Handlers run on whatever thread calls this
            // method, and an exception thrown by a handler propagates back to that caller.
            if ((this.keyUpHandler != null))
            {
                this.keyUpHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyDown(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyDownEvent e)
        {
            if ((this.keyDownHandler != null))
            {
                this.keyDownHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyPress(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnKeyPressEvent e)
        {
            if ((this.keyPressHandler != null))
            {
                this.keyPressHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The same e object is handed to every subscribed handler in turn, in the order they were
        /// added, so a change one handler makes to it is seen by the next.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.beforeNewOPCDataHandler != null))
            {
                this.beforeNewOPCDataHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnNewOPCData(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnNewOPCDataEvent e)
        {
            if ((this.newOPCDataHandler != null))
            {
                this.newOPCDataHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnPositionUnderLimit(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionUnderLimitEvent e)
        {
            if ((this.positionUnderLimitHandler != null))
            {
                this.positionUnderLimitHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnPositionOverLimit(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnPositionOverLimitEvent e)
        {
            if ((this.positionOverLimitHandler != null))
            {
                this.positionOverLimitHandler(sender, e);
            }
        }
        
        /// <summary>
        /// EventArgs-based events pass the caller's e along unchanged. The wrapper never
        /// substitutes EventArgs.Empty.
        /// </summary>
        internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
        {
            if ((this.positionUnderMinHandler != null))
            {
                this.positionUnderMinHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
        {
            if ((this.positionOverMaxHandler != null))
            {
                this.positionOverMaxHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUp(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseUpEvent e)
        {
            if ((this.mouseUpHandler != null))
            {
                this.mouseUpHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseMoveEvent e)
        {
            if ((this.mouseMoveHandler != null))
            {
                this.mouseMoveHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDown(object sender, AxisAnalogLibrary.IiLedSpiralXEvents_OnMouseDownEvent e)
        {
            if ((this.mouseDownHandler != null))
            {
                this.mouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only the OnDblClick subscribers. Control.DoubleClick is not raised from here.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.dblClickHandler != null))
            {
                this.dblClickHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.clickHandler != null))
            {
                this.clickHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
        {
            if ((this.currentMinChangeHandler != null))
            {
                this.currentMinChangeHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
        {
            if ((this.currentMaxChangeHandler != null))
            {
                this.currentMaxChangeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnPositionChange, the designer's default event, and invokes its handlers in the
        /// order they were added.
        /// </summary>
        internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
        {
            if ((this.positionChangeHandler != null))
            {
                this.positionChangeHandler(sender, e);
            }
        }
    }
}
