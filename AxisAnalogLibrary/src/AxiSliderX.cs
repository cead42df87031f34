/*
 * Hosts a COM slider object, reached through the isAnalogLibrary.IiSliderX interface, as a Windows
 * Forms control by deriving from AxHost. AttachInterfaces stores the COM object in the ocx field.
 * CreateSink, which needs ocx already set, then links an AxiSliderXEventMulticaster to the
 * object's IiSliderXEvents connection point, and DetachSink breaks that link. Properties and
 * methods forward to ocx, converting colors, fonts and pictures between .NET and OLE forms, and
 * every forwarding member except Enabled throws InvalidActiveXStateException while ocx is null.
 * Events keep their handlers in private delegate fields, and the internal RaiseOn methods fire
 * them.
 */
namespace AxisAnalogLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id in ClsidAttribute is the same string passed to the base constructor, which
    /// AxHost uses to create the COM object, so keep the two in step if either changes.
    /// DesignTimeVisible lets the control appear on a design surface. DefaultEvent makes the
    /// Windows Forms designer wire a handler for OnPositionUnderMin when the control is
    /// double-clicked.
    /// </summary>
    [AxHost.ClsidAttribute("{c5412e06-2e2f-11d3-85bf-00105ac8b715}"), DesignTimeVisibleAttribute(true), DefaultEventAttribute("OnPositionUnderMin")]
    public class AxiSliderX : AxHost
    {
        /// <summary>
        /// The COM object cast to its IiSliderX interface. It stays null until AttachInterfaces
        /// succeeds, and the null check in each forwarding member turns calls made before then into
        /// InvalidActiveXStateException.
        /// </summary>
        private isAnalogLibrary.IiSliderX ocx;
        /// <summary>
        /// Created in CreateSink with a reference to this control, and registered as the sink on
        /// the COM connection point. The field keeps it referenced for as long as this control
        /// holds it.
        /// </summary>
        private AxiSliderXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink, which DetachSink calls Disconnect on. It
        /// is null if CreateSink never ran or threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events declared below. Each event's add and remove
        /// accessors rebuild one of these fields, and the matching RaiseOn method invokes it. A
        /// null field means the event has no subscribers.
        /// </summary>
        private IiSliderXEvents_OnBeforeNewOPCDataEventHandler OnOnBeforeNewOPCDataEvent;
        private IiSliderXEvents_OnNewOPCDataEventHandler OnOnNewOPCDataEvent;
        /// <summary>
        /// Events that carry no data use the plain EventHandler type. The others use dedicated
        /// IiSliderXEvents_ delegate types, whose argument objects the RaiseOn methods pass through
        /// unchanged.
        /// </summary>
        private EventHandler OnOnPositionChangeUserEvent;
        private IiSliderXEvents_OnPositionUnderLimitEventHandler OnOnPositionUnderLimitEvent;
        private IiSliderXEvents_OnPositionOverLimitEventHandler OnOnPositionOverLimitEvent;
        private IiSliderXEvents_OnKeyUpEventHandler OnOnKeyUpEvent;
        private IiSliderXEvents_OnKeyDownEventHandler OnOnKeyDownEvent;
        private EventHandler OnOnPositionChangeFinishedEvent;
        private IiSliderXEvents_OnCustomizeTickLabelEventHandler OnOnCustomizeTickLabelEvent;
        private EventHandler OnOnPositionOverMaxEvent;
        private EventHandler OnOnPositionUnderMinEvent;
        private IiSliderXEvents_OnMouseUpEventHandler OnOnMouseUpEvent;
        private IiSliderXEvents_OnMouseMoveEventHandler OnOnMouseMoveEvent;
        private IiSliderXEvents_OnMouseDownEventHandler OnOnMouseDownEvent;
        private EventHandler OnOnDblClickEvent;
        private EventHandler OnOnClickEvent;
        private EventHandler OnOnCurrentMinChangeEvent;
        private EventHandler OnOnCurrentMaxChangeEvent;
        private EventHandler OnOnPositionChangeEvent;
        private IiSliderXEvents_OnKeyPressEventHandler OnOnKeyPressEvent;

        /// <summary>
        /// Hands the class id to AxHost. ocx is not set here; it is assigned only in
        /// AttachInterfaces.
        /// </summary>
        public AxiSliderX() : 
                base("c5412e06-2e2f-11d3-85bf-00105ac8b715")
        {
            // Registers AboutBox as the handler AxHost uses for its About box request. Because
            // AboutBox throws while ocx is null, that request fails until the COM object is
            // attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Like every property that follows, this is hidden from designer code serialization, so
        /// its value is not written into generated form code. DispId 1 ties it to the matching
        /// member of the COM dispatch interface. The int passes in both directions with no
        /// conversion or range check here.
        /// </summary>
        [DispIdAttribute(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EndsMargin
        {
            // Reading before the COM object is attached throws instead of returning a default, so
            // an unattached control is not mistaken for one with a zero margin.
            get
            {
                if ((this.ocx == null))
                {
                    // The exception carries the property name and the PropertyGet kind, while the
                    // setter reports PropertySet, so a failed read can be told apart from a failed
                    // write.
                    throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EndsMargin;
            }
            // No check is made here, so the COM object alone decides what happens to a negative or
            // oversized margin.
            set
            {
                if ((this.ocx == null))
                {
                    // Same guard as the getter; nothing is cached, so a value written while ocx is
                    // null is lost, not deferred.
                    throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EndsMargin = value;
            }
        }
        
        /// <summary>
        /// Exposed as System.Drawing.Color even though the COM member is an unsigned OLE color, as
        /// ComAliasName records, so both accessors convert through AxHost's color helpers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(2), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PointerIndicatorInactiveColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerIndicatorInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the OLE value back into a Color. For example, 255
                // holds red in its low byte and comes back as a color with red 255, green 0 and
                // blue 0.
                return GetColorFromOleColor(this.ocx.PointerIndicatorInactiveColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerIndicatorInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the color the OLE way, with red in the low byte and
                // blue in the high one. So Color.Red is sent as 255 and Color.Blue as 16711680.
                // Alpha is dropped, and known system colors are sent as system color references
                // instead of RGB.
                this.ocx.PointerIndicatorInactiveColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same conversion as PointerIndicatorInactiveColor. The two are separate COM
        /// members (DispIds 3 and 2), so setting one does not change the other through this
        /// wrapper.
        /// </summary>
        [DispIdAttribute(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PointerIndicatorActiveColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerIndicatorActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PointerIndicatorActiveColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerIndicatorActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerIndicatorActiveColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A double forwarded unchanged. Fractional steps such as 0.5 are not rounded here, which
        /// matches the double-typed Position, PositionMin and PositionMax.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(4)]
        public virtual double KeyArrowStepSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyArrowStepSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyArrowStepSize = value;
            }
        }
        
        /// <summary>
        /// Stored separately from KeyArrowStepSize (DispId 5 versus 4). The wrapper neither relates
        /// the two nor checks that either is positive.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(5)]
        public virtual double KeyPageStepSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPageStepSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPageStepSize = value;
            }
        }
        
        /// <summary>
        /// Values of the isAnalogLibrary.TxiOrientation enum go to and from COM without mapping, so
        /// a value cast from an undefined int reaches the COM object as is.
        /// </summary>
        [DispIdAttribute(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiOrientation Orientation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Orientation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Orientation = value;
            }
        }
        
        /// <summary>
        /// Uses TxiOrientationSide, a different enum from Orientation. The wrapper does nothing to
        /// keep the two consistent with each other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(7)]
        public virtual isAnalogLibrary.TxiOrientationSide OrientationTickMarks
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OrientationTickMarks;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OrientationTickMarks = value;
            }
        }
        
        /// <summary>
        /// Reads and writes are separate COM calls, so the getter reports the COM object's current
        /// value, not a copy cached in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(8)]
        public virtual int PointerHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerHeight = value;
            }
        }
        
        /// <summary>
        /// A TxiSliderPointerStyle enum forwarded unchanged. PointerBitmap, PointerFillEnabled and
        /// PointerFillColor are independent COM members that this wrapper never sets together with
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(9)]
        public virtual isAnalogLibrary.TxiSliderPointerStyle PointerStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerStyle = value;
            }
        }
        
        /// <summary>
        /// Each of PointerWidth and PointerHeight is its own COM call, and neither is validated or
        /// linked to the other here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(10)]
        public virtual int PointerWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerWidth = value;
            }
        }
        
        /// <summary>
        /// A Boolean forwarded unchanged. The wrapper does no painting of its own, so any focus
        /// rectangle comes from the COM object.
        /// </summary>
        [DispIdAttribute(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowFocusRect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowFocusRect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowFocusRect = value;
            }
        }
        
        /// <summary>
        /// Converted through the OLE color helpers. A fully transparent Color still sends its RGB
        /// bytes, because the OLE form has no alpha byte to carry the transparency.
        /// </summary>
        [DispIdAttribute(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TrackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TrackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A TxiSliderTrackStyle value passed straight through. TrackColor is a separate member and
        /// is not changed when the style changes here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(13)]
        public virtual isAnalogLibrary.TxiSliderTrackStyle TrackStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrackStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrackStyle = value;
            }
        }
        
        /// <summary>
        /// TxiBevelStyle is shared with TickMinorStyle and BorderStyle, so the same enum value can
        /// be assigned to any of the three members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(14)]
        public virtual isAnalogLibrary.TxiBevelStyle TickMajorStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorStyle = value;
            }
        }
        
        /// <summary>
        /// A separate COM member from TickMajorStyle, so major and minor ticks match only if both
        /// are set.
        /// </summary>
        [DispIdAttribute(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiBevelStyle TickMinorStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorStyle = value;
            }
        }
        
        /// <summary>
        /// Distinct from the inherited Control.BackColor. This forwards to the COM object's own
        /// color through the OLE color helpers, and the host's BackColor is left as it was.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(16), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackGroundColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BackGroundColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The flags for major ticks, minor ticks and tick labels are three independent COM
        /// members, so turning off major ticks here does not change ShowTickLabels.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(17)]
        public virtual bool ShowTicksMajor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTicksMajor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTicksMajor = value;
            }
        }
        
        /// <summary>
        /// Forwarded on its own, with no link to TickMinorCount, TickMinorLength or TickMinorColor
        /// in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(18)]
        public virtual bool ShowTicksMinor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTicksMinor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTicksMinor = value;
            }
        }
        
        /// <summary>
        /// Only the on/off flag. Font, color, margin and precision of the labels are set through
        /// their own members below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(19)]
        public virtual bool ShowTickLabels
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTickLabels;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTickLabels = value;
            }
        }
        
        /// <summary>
        /// An int count forwarded with no check for zero or negative values, so the COM object
        /// alone decides how such counts behave.
        /// </summary>
        [DispIdAttribute(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorCount = value;
            }
        }
        
        /// <summary>
        /// Converted like the other colors. It is independent of TickMinorColor, so recoloring
        /// major ticks leaves minor ticks unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(21), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TickMajorColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TickMajorColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// An int length forwarded unchanged, with no relation to TickMinorLength enforced here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(22)]
        public virtual int TickMajorLength
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorLength;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLength = value;
            }
        }
        
        /// <summary>
        /// A TxiTickMinorAlignment enum value passed through without mapping.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(23)]
        public virtual isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorAlignment;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorAlignment = value;
            }
        }
        
        /// <summary>
        /// Another int count forwarded unchecked, separate from TickMajorCount, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(24)]
        public virtual int TickMinorCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorCount = value;
            }
        }
        
        /// <summary>
        /// OLE color conversion as above. Color.Blue, for example, goes out as 16711680.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(25), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TickMinorColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TickMinorColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// An int forwarded both ways with no bounds check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(26)]
        public virtual int TickMinorLength
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorLength;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorLength = value;
            }
        }
        
        /// <summary>
        /// TickMargin and TickLabelMargin are separate ints, DispIds 27 and 28, and neither is
        /// derived from the other here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(27)]
        public virtual int TickMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMargin = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. It sits beside TickLabelFont, TickLabelFontColor and
        /// TickLabelPrecision, each of which is its own COM member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(28)]
        public virtual int TickLabelMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickLabelMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelMargin = value;
            }
        }
        
        /// <summary>
        /// Converted between System.Drawing.Font and the COM IFontDisp form named in ComAliasName,
        /// using AxHost's font helpers in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(29), ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font TickLabelFont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetFontFromIFont builds the returned Font by converting the COM font, so it need
                // not be the same instance that was last assigned.
                return GetFontFromIFont(this.ocx.TickLabelFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns object, so this cast to stdole.IFontDisp is needed to
                // fit the COM member's type. A converted value of another type would throw
                // InvalidCastException here.
                this.ocx.TickLabelFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// An int passed through unchanged. PrecisionStyle is a separate COM member that the
        /// wrapper does not combine with it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(30)]
        public virtual int TickLabelPrecision
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickLabelPrecision;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelPrecision = value;
            }
        }
        
        /// <summary>
        /// Separate from PositionMax. The matching OnCurrentMaxChange event is not raised by this
        /// setter; it fires only through RaiseOnOnCurrentMaxChange.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(32)]
        public virtual double CurrentMax
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentMax;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentMax = value;
            }
        }
        
        /// <summary>
        /// Separate from PositionMin. Setting it here does not itself fire OnCurrentMinChange; only
        /// RaiseOnOnCurrentMinChange does that.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(33)]
        public virtual double CurrentMin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentMin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentMin = value;
            }
        }
        
        /// <summary>
        /// A double kept apart from Position. No conversion between them happens in this wrapper,
        /// and each is read from and written to the COM object on its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(34)]
        public virtual double PositionPercent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionPercent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionPercent = value;
            }
        }
        
        /// <summary>
        /// Bindable marks Position as offered for data binding. Like the others, it is forwarded as
        /// a double and hidden from designer code serialization.
        /// </summary>
        [Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(35)]
        public virtual double Position
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Position;
            }
            // Setting Position here does not call any RaiseOn method, so OnPositionChange is not
            // fired by this wrapper directly.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Position = value;
            }
        }
        
        /// <summary>
        /// No check here keeps PositionMin below PositionMax. The order of the two assignments is
        /// left to the caller and the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(36)]
        public virtual double PositionMax
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionMax;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionMax = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. Together with PositionMax it is independent of CurrentMin and
        /// CurrentMax in this code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(37)]
        public virtual double PositionMin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionMin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionMin = value;
            }
        }
        
        /// <summary>
        /// Returns TxiBevelStyle, the same enum as the tick styles, not
        /// System.Windows.Forms.BorderStyle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(38)]
        public virtual isAnalogLibrary.TxiBevelStyle BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Reaches the COM object's Visible member. The inherited Control.Visible is a different
        /// member, so changing one does not change the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(39)]
        public virtual bool CtlVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Overrides Control.Enabled and uses -514, the standard stock dispatch id for Enabled.
        /// Unlike the other properties it never throws for a missing COM object but falls back to
        /// the host's own state. Browsable(true) keeps it in the property grid.
        /// </summary>
        [DispIdAttribute(-514), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // The COM object answers only when it is attached and AxHost's PropsValid()
                // reports its properties usable; otherwise the host value is returned.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                // Fallback path. For example, after Enabled = false was set while ocx was null,
                // this returns false from base.Enabled.
                return base.Enabled;
            }
            set
            {
                // The host state is updated first and unconditionally, so the value survives until
                // the COM object exists and the getter's fallback can report it.
                base.Enabled = value;
                // When attached, the COM object is set too. When not, the value lives only in the
                // host, and nothing in this class pushes it to the COM object later.
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Converted like the other colors. System.Drawing.Font carries no color, so label color
        /// has to come through this separate member.
        /// </summary>
        [DispIdAttribute(69), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TickLabelFontColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TickLabelFontColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelFontColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted between System.Drawing.Image and the COM IPictureDisp form using AxHost's
        /// picture helpers.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(40)]
        public virtual System.Drawing.Image BackGroundPicture
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture produces the returned Image by converting the COM
                // picture. No Image is cached in this wrapper.
                return GetPictureFromIPicture(this.ocx.BackGroundPicture);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture returns object, so it is cast to stdole.IPictureDisp to
                // fit the COM member. A result of another type would throw InvalidCastException.
                this.ocx.BackGroundPicture = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// A Boolean forwarded unchanged. ResetMinMax is a separate method, and this wrapper ties
        /// neither to CurrentMin or CurrentMax.
        /// </summary>
        [DispIdAttribute(43), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinMaxFixed
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinMaxFixed;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinMaxFixed = value;
            }
        }
        
        /// <summary>
        /// Passed straight through. The wrapper does not swap PositionMin and PositionMax or change
        /// Position when it flips.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(44)]
        public virtual bool ReverseScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReverseScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReverseScale = value;
            }
        }
        
        /// <summary>
        /// Only forwards to the COM member. iPaintToDC takes its own transparent argument and does
        /// not read this property here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(45)]
        public virtual bool Transparent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }
        
        /// <summary>
        /// A TxiPrecisionStyle enum forwarded without mapping, independent of TickLabelPrecision in
        /// this code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(47)]
        public virtual isAnalogLibrary.TxiPrecisionStyle PrecisionStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrecisionStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrecisionStyle = value;
            }
        }
        
        /// <summary>
        /// AutoScaleDesiredTicks and AutoScaleMaxTicks are two ints forwarded separately. Nothing
        /// here keeps desired at or below max.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(50)]
        public virtual int AutoScaleDesiredTicks
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleDesiredTicks;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleDesiredTicks = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. Setting it lower than AutoScaleDesiredTicks is not rejected by the
        /// wrapper.
        /// </summary>
        [DispIdAttribute(51), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AutoScaleMaxTicks
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleMaxTicks;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleMaxTicks = value;
            }
        }
        
        /// <summary>
        /// Toggled on its own. The wrapper does not reapply the tick counts or the style when it
        /// changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(52)]
        public virtual bool AutoScaleEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleEnabled = value;
            }
        }
        
        /// <summary>
        /// A TxiAutoScaleStyle value passed straight through to the COM member with DispId 53.
        /// </summary>
        [DispIdAttribute(53), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleStyle = value;
            }
        }
        
        /// <summary>
        /// A TxiSliderMouseControlStyle enum forwarded without mapping. The mouse events below are
        /// fired only through the RaiseOn methods, whatever this style is.
        /// </summary>
        [DispIdAttribute(54), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual isAnalogLibrary.TxiSliderMouseControlStyle MouseControlStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseControlStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseControlStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseControlStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseControlStyle = value;
            }
        }
        
        /// <summary>
        /// An int forwarded with no unit conversion. AutoFrameRate is a separate Boolean member,
        /// and the wrapper does not consult it here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(57)]
        public virtual int UpdateFrameRate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateFrameRate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateFrameRate = value;
            }
        }
        
        /// <summary>
        /// Read-only because only a getter is declared, so assigning it is a compile error. The int
        /// is whatever the COM object reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(58)]
        public virtual int ComponentHandle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. LoadPropertiesFromFile and SavePropertiesToFile do not read this
        /// flag in the wrapper; they forward only a file name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(4205)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OptionSaveAllProperties;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }
        
        /// <summary>
        /// A double step forwarded like KeyArrowStepSize and KeyPageStepSize, each a separate COM
        /// member.
        /// </summary>
        [DispIdAttribute(62), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double MouseWheelStepSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseWheelStepSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseWheelStepSize = value;
            }
        }
        
        /// <summary>
        /// A Boolean passed through, not checked against UpdateFrameRate here.
        /// </summary>
        [DispIdAttribute(4206), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFrameRate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFrameRate = value;
            }
        }
        
        /// <summary>
        /// Reaches the COM object's Width. The inherited Control.Width sizes the host window, and
        /// setting one does not update the other in this code.
        /// </summary>
        [DispIdAttribute(63), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }
        
        /// <summary>
        /// Maps to the COM object's Height, kept separate from Control.Height in the same way as
        /// CtlWidth.
        /// </summary>
        [DispIdAttribute(64), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }
        
        /// <summary>
        /// A Boolean forwarded unchanged. Nothing here adjusts OffsetX or OffsetY when it changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(65)]
        public virtual bool AutoCenter
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoCenter;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoCenter = value;
            }
        }
        
        /// <summary>
        /// OffsetX and OffsetY are separate ints, each its own COM call with no bounds check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(66)]
        public virtual int OffsetX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OffsetX = value;
            }
        }
        
        /// <summary>
        /// Forwarded like OffsetX, with DispId 67.
        /// </summary>
        [DispIdAttribute(67), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OffsetY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OffsetY = value;
            }
        }
        
        /// <summary>
        /// Picture conversion as for BackGroundPicture. The cast below likewise requires the
        /// helper's result to be an IPictureDisp.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp"), DispIdAttribute(68), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image PointerBitmap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PointerBitmap);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerBitmap = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Read-only, like PixelsMax and ComponentHandle. The int comes straight from the COM
        /// object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(70)]
        public virtual int PixelsMin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsMin;
            }
        }
        
        /// <summary>
        /// Only a getter is declared, so the value can be read but not assigned through this
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(71)]
        public virtual int PixelsMax
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsMax;
            }
        }
        
        /// <summary>
        /// Forwarded only. Enabled is the member that carries the enabled flag to the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(72)]
        public virtual bool ShowDisabledState
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDisabledState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDisabledState;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDisabledState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDisabledState = value;
            }
        }
        
        /// <summary>
        /// A Boolean forwarded independently of PointerFillColor, so enabling the fill does not set
        /// a color here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(73)]
        public virtual bool PointerFillEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerFillEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PointerFillEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerFillEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerFillEnabled = value;
            }
        }
        
        /// <summary>
        /// OLE color conversion as for the other colors, unrelated to PointerFillEnabled in this
        /// code.
        /// </summary>
        [DispIdAttribute(74), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PointerFillColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerFillColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PointerFillColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PointerFillColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PointerFillColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Custom accessors store handlers in OnOnBeforeNewOPCDataEvent, and
        /// RaiseOnOnBeforeNewOPCData invokes them. Every event below follows the same shape.
        /// </summary>
        public event IiSliderXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            // Synchronized locks on this instance while the accessor runs. So two threads adding
            // handlers at once cannot lose one in the read, combine and write of the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns the new handler alone; otherwise it
                // appends it, so handlers run in subscription order. Adding the same handler twice
                // makes it run twice.
                this.OnOnBeforeNewOPCDataEvent = ((IiSliderXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(this.OnOnBeforeNewOPCDataEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of the handler and yields null when
                // none remain, which the RaiseOn null check relies on. Removing a handler that was
                // never added leaves the field unchanged.
                this.OnOnBeforeNewOPCDataEvent = ((IiSliderXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(this.OnOnBeforeNewOPCDataEvent, value)));
            }
        }
        
        /// <summary>
        /// Paired by name with OnBeforeNewOPCData, but each has its own field and RaiseOn method,
        /// and this wrapper imposes no order between them.
        /// </summary>
        public event IiSliderXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnNewOPCDataEvent = ((IiSliderXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(this.OnOnNewOPCDataEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnNewOPCDataEvent = ((IiSliderXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(this.OnOnNewOPCDataEvent, value)));
            }
        }
        
        /// <summary>
        /// Typed as EventHandler and kept in a field separate from OnPositionChange, so subscribing
        /// to one does not deliver the other.
        /// </summary>
        public event EventHandler OnPositionChangeUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionChangeUserEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnPositionChangeUserEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionChangeUserEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnPositionChangeUserEvent, value)));
            }
        }
        
        /// <summary>
        /// Uses a dedicated handler type, and the argument object given to
        /// RaiseOnOnPositionUnderLimit reaches every handler unchanged.
        /// </summary>
        public event IiSliderXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionUnderLimitEvent = ((IiSliderXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Combine(this.OnOnPositionUnderLimitEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionUnderLimitEvent = ((IiSliderXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Remove(this.OnOnPositionUnderLimitEvent, value)));
            }
        }
        
        /// <summary>
        /// Mirrors OnPositionUnderLimit with its own field, delegate type and RaiseOn method.
        /// </summary>
        public event IiSliderXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionOverLimitEvent = ((IiSliderXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Combine(this.OnOnPositionOverLimitEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionOverLimitEvent = ((IiSliderXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Remove(this.OnOnPositionOverLimitEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from the inherited Control.KeyUp event. Because it shares its name with
        /// Control's protected OnKeyUp method, this event hides that method by name inside this
        /// class and any subclass.
        /// </summary>
        public event IiSliderXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnKeyUpEvent = ((IiSliderXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(this.OnOnKeyUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnKeyUpEvent = ((IiSliderXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(this.OnOnKeyUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Like OnKeyUp, it is distinct from Control.KeyDown and hides Control's OnKeyDown method
        /// by name within this class.
        /// </summary>
        public event IiSliderXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnKeyDownEvent = ((IiSliderXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(this.OnOnKeyDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnKeyDownEvent = ((IiSliderXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(this.OnOnKeyDownEvent, value)));
            }
        }
        
        /// <summary>
        /// An EventHandler event fired only through RaiseOnOnPositionChangeFinished. Setting
        /// Position in this wrapper does not trigger it.
        /// </summary>
        public event EventHandler OnPositionChangeFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionChangeFinishedEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnPositionChangeFinishedEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionChangeFinishedEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnPositionChangeFinishedEvent, value)));
            }
        }
        
        /// <summary>
        /// Its argument object is passed unchanged from RaiseOnOnCustomizeTickLabel to each handler
        /// in turn.
        /// </summary>
        public event IiSliderXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnCustomizeTickLabelEvent = ((IiSliderXEvents_OnCustomizeTickLabelEventHandler)(System.Delegate.Combine(this.OnOnCustomizeTickLabelEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnCustomizeTickLabelEvent = ((IiSliderXEvents_OnCustomizeTickLabelEventHandler)(System.Delegate.Remove(this.OnOnCustomizeTickLabelEvent, value)));
            }
        }
        
        /// <summary>
        /// An EventHandler event with no payload. Handlers get only the sender and EventArgs given
        /// to RaiseOnOnPositionOverMax.
        /// </summary>
        public event EventHandler OnPositionOverMax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionOverMaxEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnPositionOverMaxEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionOverMaxEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnPositionOverMaxEvent, value)));
            }
        }
        
        /// <summary>
        /// This is the class's DefaultEvent, so a designer double-click generates a handler for it.
        /// It is fired through RaiseOnOnPositionUnderMin.
        /// </summary>
        public event EventHandler OnPositionUnderMin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionUnderMinEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnPositionUnderMinEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionUnderMinEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnPositionUnderMinEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseUp. It hides Control's OnMouseUp method by name and takes its
        /// own argument type.
        /// </summary>
        public event IiSliderXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnMouseUpEvent = ((IiSliderXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(this.OnOnMouseUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnMouseUpEvent = ((IiSliderXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(this.OnOnMouseUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Distinct from Control.MouseMove and from Control's OnMouseMove method, which this event
        /// name hides inside the class.
        /// </summary>
        public event IiSliderXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnMouseMoveEvent = ((IiSliderXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(this.OnOnMouseMoveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnMouseMoveEvent = ((IiSliderXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(this.OnOnMouseMoveEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control.MouseDown and fired only by RaiseOnOnMouseDown.
        /// </summary>
        public event IiSliderXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnMouseDownEvent = ((IiSliderXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(this.OnOnMouseDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnMouseDownEvent = ((IiSliderXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(this.OnOnMouseDownEvent, value)));
            }
        }
        
        /// <summary>
        /// An EventHandler event separate from Control.DoubleClick, raised only through
        /// RaiseOnOnDblClick.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnDblClickEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnDblClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnDblClickEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnDblClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.Click. The name also hides Control's protected OnClick method
        /// within this class.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnClickEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnClickEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Fired only through RaiseOnOnCurrentMinChange. Assigning CurrentMin in this wrapper does
        /// not invoke it.
        /// </summary>
        public event EventHandler OnCurrentMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnCurrentMinChangeEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnCurrentMinChangeEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnCurrentMinChangeEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnCurrentMinChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Counterpart of OnCurrentMinChange for CurrentMax, with its own backing field.
        /// </summary>
        public event EventHandler OnCurrentMaxChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnCurrentMaxChangeEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnCurrentMaxChangeEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnCurrentMaxChangeEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnCurrentMaxChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Fired only through RaiseOnOnPositionChange. Neither the Position setter nor
        /// SetPositionNoEvent calls it in this code.
        /// </summary>
        public event EventHandler OnPositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnPositionChangeEvent = ((EventHandler)(System.Delegate.Combine(this.OnOnPositionChangeEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnPositionChangeEvent = ((EventHandler)(System.Delegate.Remove(this.OnOnPositionChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Distinct from Control.KeyPress and hides Control's OnKeyPress method by name. Its
        /// dedicated argument type is passed through unchanged.
        /// </summary>
        public event IiSliderXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnOnKeyPressEvent = ((IiSliderXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this.OnOnKeyPressEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnOnKeyPressEvent = ((IiSliderXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this.OnOnKeyPressEvent, value)));
            }
        }

        /// <summary>
        /// The item methods forward the index unchanged. No bounds check against OPCItemCount is
        /// made here, so the COM call alone decides what an invalid index does.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }
        
        /// <summary>
        /// Paired with GetOPCItemScalar. Nothing is cached, so a later get reads back from the COM
        /// object.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }
        
        /// <summary>
        /// Returns the COM object's double for the given index, with no conversion in the wrapper.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }
        
        /// <summary>
        /// Read-side companion of SetOPCItemScalar, forwarded the same way.
        /// </summary>
        public virtual double GetOPCItemScalar(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }
        
        /// <summary>
        /// Named as the read side of OPCItemUpdateSuspend and OPCItemUpdateResume. The wrapper
        /// keeps no suspension state of its own.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateSuspended(index);
        }
        
        /// <summary>
        /// The quality comes back through the ref parameter, so the caller's short must be
        /// definitely assigned before the call. The data itself is returned as object and has to be
        /// cast by the caller.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemDataNow(index, ref quality);
        }
        
        /// <summary>
        /// File name and compression go to COM unchanged, with no path or range check here.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }
        
        /// <summary>
        /// Returns object, the COM result as marshalled, so callers cast it to the type they
        /// expect.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }
        
        /// <summary>
        /// Forwarded with its index. The wrapper tracks no item state between this and the other
        /// activate, deactivate and suspend calls.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }
        
        /// <summary>
        /// The wrapper keeps no item list, so any index a caller holds is not adjusted here after a
        /// delete.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }
        
        /// <summary>
        /// Paired with GetOPCItemGroupName. The string is passed as given, including null or empty.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }
        
        /// <summary>
        /// Reads back from the COM object each time; no name is cached in this class.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }
        
        /// <summary>
        /// A Boolean read per index straight from the COM object.
        /// </summary>
        public virtual bool GetOPCItemActive(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }
        
        /// <summary>
        /// The value is typed object and is marshalled by the COM call, not converted in this
        /// wrapper.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemData(index, value);
        }
        
        /// <summary>
        /// Returned as a double exactly as the COM method gives it, with no date conversion here.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemTimeStamp(index);
        }
        
        /// <summary>
        /// A short, the same type as the ref quality of GetOPCItemDataNow.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }
        
        /// <summary>
        /// Unlike GetOPCItemDataNow, this returns no quality. The two forward to distinct COM
        /// methods.
        /// </summary>
        public virtual object GetOPCItemData(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }
        
        /// <summary>
        /// Suspend and OPCItemUpdateResume are separate calls, and nothing here counts or pairs
        /// them.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }
        
        /// <summary>
        /// Forwarded with its index, independent of any earlier OPCItemUpdateSuspend as far as this
        /// wrapper goes.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }
        
        /// <summary>
        /// The device context arrives as an int and is passed on unchanged with the x and y
        /// position and the transparent flag. The wrapper neither creates nor releases the context.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// Only the file name crosses to COM; reading the file and applying its contents happen in
        /// the COM object.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        /// <summary>
        /// Counterpart of LoadPropertiesFromFile, forwarded the same way.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// Returns object like GetBytesPNG. The compression and progressive arguments pass through
        /// unchecked.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returns the COM object's int unchanged; the wrapper does not interpret it.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Forwarded with its index and no state change on the .NET side.
        /// </summary>
        public virtual void OPCItemLoaded(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }
        
        /// <summary>
        /// The int rate is passed as given, with no unit conversion or range check.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }
        
        /// <summary>
        /// A Boolean per item forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }
        
        /// <summary>
        /// Setters for the item's property, item, server and computer names each forward one
        /// string, so setting one leaves the others as they were here.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }
        
        /// <summary>
        /// Passed straight through; the read side is GetOPCItemItemName.
        /// </summary>
        public virtual void SetOPCItemItemName(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }
        
        /// <summary>
        /// Forwarded with the index; GetOPCItemServerName reads it back from COM.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }
        
        /// <summary>
        /// Same pattern as the other name setters, with the companion getter
        /// GetOPCItemComputerName.
        /// </summary>
        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }
        
        /// <summary>
        /// Reads the rate from COM on each call, without caching.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }
        
        /// <summary>
        /// Returns the COM object's Boolean for the item.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }
        
        /// <summary>
        /// Name getters return the COM string unchanged and cache nothing.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }
        
        /// <summary>
        /// Companion of SetOPCItemItemName.
        /// </summary>
        public virtual string GetOPCItemItemName(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }
        
        /// <summary>
        /// Companion of SetOPCItemServerName.
        /// </summary>
        public virtual string GetOPCItemServerName(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }
        
        /// <summary>
        /// Companion of SetOPCItemComputerName.
        /// </summary>
        public virtual string GetOPCItemComputerName(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }
        
        /// <summary>
        /// Forwarded with its index; no local record of active items exists to update.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }
        
        /// <summary>
        /// Counterpart of OPCItemDeactivate, forwarded the same way.
        /// </summary>
        public virtual void OPCItemActivate(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }
        
        /// <summary>
        /// Takes no arguments. The wrapper holds no item list that would need clearing alongside
        /// it.
        /// </summary>
        public virtual void OPCRemoveAllItems()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }
        
        /// <summary>
        /// Asked of the COM object each time, not counted in this class.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }
        
        /// <summary>
        /// Returns the COM method's int result, and no item is recorded on the .NET side.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }
        
        /// <summary>
        /// File name, compression and progressive flag pass through unchecked, as for GetBytesJPEG.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// Only the file name is forwarded; the image format is chosen by the COM method called.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        /// <summary>
        /// Forwarded like SaveImageToMetaFile, with no path handling here.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        /// <summary>
        /// Lock and Unlock are forwarded one call at a time. The wrapper keeps no count, so nothing
        /// here enforces that they pair up.
        /// </summary>
        public virtual void Unlock()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// Counterpart of Unlock, forwarded with no local state.
        /// </summary>
        public virtual void Lock()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        /// <summary>
        /// EndUpdate and BeginUpdate are forwarded separately, and this class does not track
        /// nesting between them.
        /// </summary>
        public virtual void EndUpdate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        /// <summary>
        /// Forwarded only; pairing with EndUpdate is left to the caller.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// A no-argument call forwarded to COM. The host's own Invalidate is not called here.
        /// </summary>
        public virtual void RepaintAll()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// A method separate from the Position setter. Both forward a double, and neither calls a
        /// RaiseOn method in this wrapper.
        /// </summary>
        public virtual void SetPositionNoEvent(double value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPositionNoEvent(value);
        }
        
        /// <summary>
        /// Forwarded with no arguments; any window shown comes from the COM object.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the About request
        /// and this direct call share the same null guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Forwarded with no arguments. CurrentMin and CurrentMax are not read or written here
        /// around the call.
        /// </summary>
        public virtual void ResetMinMax()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetMinMax();
        }
        
        /// <summary>
        /// Connects the event sink. It needs ocx, so it depends on AttachInterfaces having set that
        /// field. Any exception is swallowed, leaving the control without events instead of failing
        /// creation.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets a reference to this control and is built before the cookie,
                // so the connection has a sink object to register.
                this.eventMulticaster = new AxiSliderXEventMulticaster(this);
                // ConnectionPointCookie finds the COM object's connection point for
                // IiSliderXEvents and advises it with the multicaster. If the object has no such
                // point, the constructor throws and the catch below absorbs it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(isAnalogLibrary.IiSliderXEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink and swallows failures. That includes the
        /// NullReferenceException raised when CreateSink never assigned cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect unadvises the sink, after which the COM object no longer calls the
                // multicaster through this connection.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost override that fetches the COM object. A failed cast leaves ocx null, and from
        /// then on the forwarding members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the COM object as object. The cast asks it for the IiSliderX
                // interface, and an InvalidCastException is caught below.
                this.ocx = ((isAnalogLibrary.IiSliderX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fires the event only when at least one handler is stored, so an event nobody subscribed
        /// to raises no NullReferenceException. Every RaiseOn method below uses this pattern.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiSliderXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnOnBeforeNewOPCDataEvent != null))
            {
                // Handlers run in the order they were added. If one throws, later ones in the list
                // do not run and the exception propagates to whoever called this method.
                this.OnOnBeforeNewOPCDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked invoke for OnNewOPCData, passing the argument object through
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiSliderXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnOnNewOPCDataEvent != null))
            {
                this.OnOnNewOPCDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// EventHandler raise for OnPositionChangeUser, with the sender and EventArgs given by the
        /// caller.
        /// </summary>
        internal void RaiseOnOnPositionChangeUser(object sender, System.EventArgs e)
        {
            if ((this.OnOnPositionChangeUserEvent != null))
            {
                this.OnOnPositionChangeUserEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes OnPositionUnderLimit handlers with the dedicated argument object as received.
        /// </summary>
        internal void RaiseOnOnPositionUnderLimit(object sender, IiSliderXEvents_OnPositionUnderLimitEvent e)
        {
            if ((this.OnOnPositionUnderLimitEvent != null))
            {
                this.OnOnPositionUnderLimitEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Counterpart for OnPositionOverLimit with the same null check.
        /// </summary>
        internal void RaiseOnOnPositionOverLimit(object sender, IiSliderXEvents_OnPositionOverLimitEvent e)
        {
            if ((this.OnOnPositionOverLimitEvent != null))
            {
                this.OnOnPositionOverLimitEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnKeyUp subscribers only, not the inherited Control.KeyUp event.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiSliderXEvents_OnKeyUpEvent e)
        {
            if ((this.OnOnKeyUpEvent != null))
            {
                this.OnOnKeyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnKeyDown subscribers only; Control.KeyDown is not touched.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiSliderXEvents_OnKeyDownEvent e)
        {
            if ((this.OnOnKeyDownEvent != null))
            {
                this.OnOnKeyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnPositionChangeFinished if any handler is present.
        /// </summary>
        internal void RaiseOnOnPositionChangeFinished(object sender, System.EventArgs e)
        {
            if ((this.OnOnPositionChangeFinishedEvent != null))
            {
                this.OnOnPositionChangeFinishedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Each OnCustomizeTickLabel handler in turn receives the same argument object.
        /// </summary>
        internal void RaiseOnOnCustomizeTickLabel(object sender, IiSliderXEvents_OnCustomizeTickLabelEvent e)
        {
            if ((this.OnOnCustomizeTickLabelEvent != null))
            {
                this.OnOnCustomizeTickLabelEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnPositionOverMax with the given sender and EventArgs.
        /// </summary>
        internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
        {
            if ((this.OnOnPositionOverMaxEvent != null))
            {
                this.OnOnPositionOverMaxEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raise method for the class's default event, OnPositionUnderMin.
        /// </summary>
        internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
        {
            if ((this.OnOnPositionUnderMinEvent != null))
            {
                this.OnOnPositionUnderMinEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnMouseUp subscribers, separate from Control.MouseUp.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiSliderXEvents_OnMouseUpEvent e)
        {
            if ((this.OnOnMouseUpEvent != null))
            {
                this.OnOnMouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnMouseMove subscribers, separate from Control.MouseMove.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiSliderXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnOnMouseMoveEvent != null))
            {
                this.OnOnMouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnMouseDown subscribers, separate from Control.MouseDown.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiSliderXEvents_OnMouseDownEvent e)
        {
            if ((this.OnOnMouseDownEvent != null))
            {
                this.OnOnMouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnDblClick subscribers, not Control.DoubleClick.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnOnDblClickEvent != null))
            {
                this.OnOnDblClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnClick subscribers, not Control.Click.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnOnClickEvent != null))
            {
                this.OnOnClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The only place in this class that fires OnCurrentMinChange.
        /// </summary>
        internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
        {
            if ((this.OnOnCurrentMinChangeEvent != null))
            {
                this.OnOnCurrentMinChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The only place in this class that fires OnCurrentMaxChange.
        /// </summary>
        internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
        {
            if ((this.OnOnCurrentMaxChangeEvent != null))
            {
                this.OnOnCurrentMaxChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The only place in this class that fires OnPositionChange.
        /// </summary>
        internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
        {
            if ((this.OnOnPositionChangeEvent != null))
            {
                this.OnOnPositionChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Fires OnKeyPress subscribers with the dedicated argument object, separate from
        /// Control.KeyPress.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiSliderXEvents_OnKeyPressEvent e)
        {
            if ((this.OnOnKeyPressEvent != null))
            {
                this.OnOnKeyPressEvent(sender, e);
            }
        }
    }
}
