/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost and forwarding a large
 * typed surface to it. AxHost creates the COM object from the class id, then calls
 * AttachInterfaces, which casts the object to IiThermometerX and stores it in ocx. Every property
 * and method except Enabled tests ocx first and throws InvalidActiveXStateException while it is
 * null, and otherwise passes the call straight through, converting colors, fonts and pictures
 * between .NET and OLE forms on the way. Events run the other way: CreateSink connects a
 * multicaster built around this control to the COM event interface, and the internal RaiseOnOn
 * methods invoke the delegate lists built by the public event accessors.
 */
namespace AxisAnalogLibrary
{
    using isAnalogLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id here must match the string passed to the base constructor, since both identify
    /// the same COM class. DefaultEvent makes the designer create an OnPositionChange handler when
    /// the control is double-clicked on a form, and DesignTimeVisible keeps the control placeable
    /// on the design surface.
    /// </summary>
    [AxHost.ClsidAttribute("{c5412df6-2e2f-11d3-85bf-00105ac8b715}"), DefaultEvent("OnPositionChange"), DesignTimeVisible(true)]
    public class AxiThermometerX : AxHost
    {
        /// <summary>
        /// Typed reference to the COM object. It stays null until AttachInterfaces succeeds, and it
        /// is assigned nowhere else, so a failed cast there leaves every forwarding member
        /// throwing.
        /// </summary>
        private IiThermometerX ocx;
        /// <summary>
        /// Sink object created in CreateSink with a reference to this control. It is passed to the
        /// COM connection point as the receiver of the IiThermometerXEvents calls.
        /// </summary>
        private AxiThermometerXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle on the connection made in CreateSink. DetachSink calls Disconnect on it so the
        /// COM object stops calling into the multicaster.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for OnKeyUp. It is null while nothing is subscribed, is rebuilt by the
        /// event accessors with Delegate.Combine and Delegate.Remove, and is invoked by
        /// RaiseOnOnKeyUp.
        /// </summary>
        private IiThermometerXEvents_OnKeyUpEventHandler OnKeyUpEvent;
        /// <summary>
        /// Backing list for OnKeyDown. It follows the same null-until-subscribed rule and is
        /// invoked only through RaiseOnOnKeyDown.
        /// </summary>
        private IiThermometerXEvents_OnKeyDownEventHandler OnKeyDownEvent;
        /// <summary>
        /// Backing list for OnKeyPress, typed with the interop library's own delegate, so handlers
        /// receive an IiThermometerXEvents_OnKeyPressEvent argument instead of KeyPressEventArgs.
        /// </summary>
        private IiThermometerXEvents_OnKeyPressEventHandler OnKeyPressEvent;
        /// <summary>
        /// Backing list for OnBeforeNewOPCData, invoked by RaiseOnOnBeforeNewOPCData with the event
        /// object that the caller passes in.
        /// </summary>
        private IiThermometerXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCDataEvent;
        /// <summary>
        /// Backing list for OnNewOPCData, kept separate from OnBeforeNewOPCData so handlers can
        /// subscribe to either one alone.
        /// </summary>
        private IiThermometerXEvents_OnNewOPCDataEventHandler OnNewOPCDataEvent;
        /// <summary>
        /// Backing list for OnCustomizeTickLabel. Handlers receive an
        /// IiThermometerXEvents_OnCustomizeTickLabelEvent object created outside this class.
        /// </summary>
        private IiThermometerXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabelEvent;
        /// <summary>
        /// Backing list for OnPositionUnderLimit, invoked by RaiseOnOnPositionUnderLimit.
        /// </summary>
        private IiThermometerXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimitEvent;
        /// <summary>
        /// Backing list for OnPositionOverLimit, invoked by RaiseOnOnPositionOverLimit.
        /// </summary>
        private IiThermometerXEvents_OnPositionOverLimitEventHandler OnPositionOverLimitEvent;
        /// <summary>
        /// From here on, several events use the plain EventHandler type, so their handlers get only
        /// sender and EventArgs, with no typed data beyond that.
        /// </summary>
        private EventHandler OnPositionUnderMinEvent;
        /// <summary>
        /// Backing list for OnPositionOverMax, a plain EventHandler like OnPositionUnderMin.
        /// </summary>
        private EventHandler OnPositionOverMaxEvent;
        /// <summary>
        /// The mouse events use the interop library's delegate types instead of MouseEventHandler,
        /// so handlers cannot be shared with ordinary Control mouse events.
        /// </summary>
        private IiThermometerXEvents_OnMouseUpEventHandler OnMouseUpEvent;
        private IiThermometerXEvents_OnMouseMoveEventHandler OnMouseMoveEvent;
        private IiThermometerXEvents_OnMouseDownEventHandler OnMouseDownEvent;
        /// <summary>
        /// Backing list for OnDblClick. It is separate from the double-click event that Control
        /// itself declares.
        /// </summary>
        private EventHandler OnDblClickEvent;
        /// <summary>
        /// Backing list for OnClick, distinct from the inherited Control.Click event; subscribing
        /// to one does not subscribe to the other.
        /// </summary>
        private EventHandler OnClickEvent;
        /// <summary>
        /// Backing list for OnCurrentMinChange, invoked by RaiseOnOnCurrentMinChange.
        /// </summary>
        private EventHandler OnCurrentMinChangeEvent;
        private EventHandler OnCurrentMaxChangeEvent;
        /// <summary>
        /// Backing list for the default designer event named in the class attribute.
        /// </summary>
        private EventHandler OnPositionChangeEvent;

        /// <summary>
        /// The base constructor only records the class id; the COM object is created later by
        /// AxHost. ocx is therefore still null when this constructor returns, and touching a
        /// forwarding member before the control is created throws.
        /// </summary>
        public AxiThermometerX() : base("c5412df6-2e2f-11d3-85bf-00105ac8b715")
        {
            // Registers AboutBox as the about-box action that AxHost offers. Because AboutBox
            // itself checks ocx, invoking it before the COM object exists throws
            // InvalidActiveXStateException instead of showing anything.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// Hidden stops the designer from writing this property into generated code; the value
        /// lives in the ActiveX control's own persisted state instead. DispId(1) ties the property
        /// to member 1 of the COM dispatch interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual int IndicatorWidth
        {
            // The getter reads through to the COM object on every access. Nothing is cached in the
            // wrapper, so a value changed inside the control is seen on the next read.
            get
            {
                // The null test fails on a control that has been constructed but whose COM object
                // has not yet been created and attached.
                if (this.ocx == null)
                {
                    // PropertyGet records which kind of access failed, so the exception message
                    // differs from the one the setter below produces.
                    throw new AxHost.InvalidActiveXStateException("IndicatorWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorWidth;
            }
            // The setter hands the int straight to the COM object. Any range check or rejection
            // happens there, and a failing COM result comes back as an exception from this
            // assignment.
            set
            {
                if (this.ocx == null)
                {
                    // Same guard as the getter, reported as PropertySet.
                    throw new AxHost.InvalidActiveXStateException("IndicatorWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorWidth = value;
            }
        }

        /// <summary>
        /// Same read-through pattern as IndicatorWidth, bound to dispatch member 2. The wrapper
        /// adds no unit conversion or bounds, so a negative size reaches the control unchanged.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int IndicatorBulbSize
        {
            // Reads the current value from the COM object each time rather than from a field.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorBulbSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorBulbSize;
            }
            // Writes go to the COM object immediately, with no deferral or batching in the
            // wrapper.
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorBulbSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorBulbSize = value;
            }
        }

        /// <summary>
        /// Int property on dispatch member 3. The wrapper forwards the value untouched in both
        /// directions.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EndsMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EndsMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EndsMargin = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side holds a System.UInt32 OLE color while the .NET
        /// side exposes Color. Both accessors convert on every call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4), ComAliasName("System.UInt32")]
        public virtual Color IndicatorColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the uint into a Color. An OLE value that encodes a
                // system color index comes back as the matching system Color rather than as fixed
                // RGB.
                return AxHost.GetColorFromOleColor(this.ocx.IndicatorColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red into the low byte, then green, then blue. For
                // example Color.Red becomes 0x000000FF, which is 255, before it is written to the
                // COM property.
                this.ocx.IndicatorColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Second color property with the same uint to Color conversion, on dispatch member 5. It
        /// is independent of IndicatorColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5), ComAliasName("System.UInt32")]
        public virtual Color IndicatorBackGroundColor
        {
            // Conversion happens on read as well as write, so reading back a value just assigned
            // may yield an equal color that is not the same named Color instance.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorBackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.IndicatorBackGroundColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorBackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorBackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Enum property typed with the interop library's TxiOrientation. The value passes through
        /// without casting, so a numeric value cast into the enum outside its named members is
        /// still forwarded as is.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiOrientation Orientation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Orientation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Orientation = value;
            }
        }

        /// <summary>
        /// Uses TxiOrientationSide, a different enum from Orientation's TxiOrientation, so the two
        /// values cannot be assigned to each other without a cast.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiOrientationSide OrientationTickMarks
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OrientationTickMarks;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OrientationTickMarks = value;
            }
        }

        /// <summary>
        /// Boolean flag on dispatch member 8, forwarded unchanged.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowTicksMajorFirstLast
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajorFirstLast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTicksMajorFirstLast;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajorFirstLast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTicksMajorFirstLast = value;
            }
        }

        /// <summary>
        /// A further color property on dispatch member 9. It is a COM property of its own and is
        /// separate from the BackColor that Control provides.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual Color BackGroundColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same OLE-to-Color conversion used by every color getter in this class.
                return AxHost.GetColorFromOleColor(this.ocx.BackGroundColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Named like Control-level border properties but typed TxiBevelStyle. TickMajorStyle and
        /// TickMinorStyle use the same enum type, so one value can be applied to all three.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle BorderStyle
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

        /// <summary>
        /// Boolean on dispatch member 11, paired in naming with ShowMinPointer on member 12; each
        /// is read and written independently.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual bool ShowMaxPointer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMaxPointer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMaxPointer = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 12. Setting it does not touch ShowMaxPointer, because the
        /// wrapper issues exactly one COM property write.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMinPointer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMinPointer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMinPointer = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 13, forwarded without scaling.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinMaxPointerSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinMaxPointerSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinMaxPointerSize = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 14, forwarded without scaling.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual int MinMaxPointerMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinMaxPointerMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinMaxPointerMargin = value;
            }
        }

        /// <summary>
        /// Color property converted through OLE_COLOR like IndicatorColor. The attributes are
        /// listed in another order, but the order has no effect.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual Color MaxPointerColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.MaxPointerColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxPointerColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// 0x10 is dispatch member 16. Decimal and hex ids both appear in this class, and only the
        /// numeric value matters to COM.
        /// </summary>
        [DispId(0x10), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color MinPointerColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.MinPointerColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinPointerColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Int on dispatch member 17 (0x11). Like the other int properties, there is no conversion
        /// between device and logical units here.
        /// </summary>
        [DispId(0x11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OffsetX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OffsetX = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 18 (0x12), independent of OffsetX.
        /// </summary>
        [DispId(0x12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OffsetY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OffsetY = value;
            }
        }

        /// <summary>
        /// TxiBevelStyle on dispatch member 19 (0x13).
        /// </summary>
        [DispId(0x13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle TickMajorStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorStyle = value;
            }
        }

        /// <summary>
        /// TxiBevelStyle on dispatch member 20, written here in decimal.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle TickMinorStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorStyle = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 21 (0x15).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x15)]
        public virtual bool ShowTicksMajor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTicksMajor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTicksMajor = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 22 (0x16).
        /// </summary>
        [DispId(0x16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowTicksMinor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTicksMinor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTicksMinor = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 23 (0x17).
        /// </summary>
        [DispId(0x17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowTickLabels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTickLabels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTickLabels = value;
            }
        }

        /// <summary>
        /// Int count on dispatch member 24 (0x18). A zero or negative value is passed on unchanged,
        /// and the COM object decides how to treat it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x18)]
        public virtual int TickMajorCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorCount = value;
            }
        }

        /// <summary>
        /// Color property on dispatch member 25 (0x19), with the usual OLE color conversion on both
        /// accessors.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x19), ComAliasName("System.UInt32")]
        public virtual Color TickMajorColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMajorColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Int on dispatch member 26 (0x1a).
        /// </summary>
        [DispId(0x1a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickMajorLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMajorLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMajorLength = value;
            }
        }

        /// <summary>
        /// Enum TxiTickMinorAlignment on dispatch member 27 (0x1b), passed through without
        /// conversion.
        /// </summary>
        [DispId(0x1b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiTickMinorAlignment TickMinorAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorAlignment = value;
            }
        }

        /// <summary>
        /// Int count on dispatch member 28 (0x1c). As with TickMajorCount, the wrapper performs no
        /// validation.
        /// </summary>
        [DispId(0x1c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickMinorCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorCount = value;
            }
        }

        /// <summary>
        /// Color on dispatch member 29 (0x1d), converted through OLE color like the other color
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(0x1d)]
        public virtual Color TickMinorColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickMinorColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Int on dispatch member 30, given in decimal.
        /// </summary>
        [DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickMinorLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMinorLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMinorLength = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 31 (0x1f).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1f)]
        public virtual int TickMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickMargin = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 32 (0x20).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x20)]
        public virtual int TickLabelMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickLabelMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelMargin = value;
            }
        }

        /// <summary>
        /// The COM side holds an OLE font (stdole.IFontDisp) and the .NET side exposes
        /// System.Drawing.Font. Both accessors go through AxHost's font conversion helpers.
        /// </summary>
        [DispId(0x21), ComAliasName("stdole.IFontDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Font TickLabelFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetFontFromIFont builds a managed Font from the OLE font the COM object returns.
                return AxHost.GetFontFromIFont(this.ocx.TickLabelFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns an object, and the explicit cast to stdole.IFontDisp
                // throws InvalidCastException if that object does not implement the interface.
                this.ocx.TickLabelFont = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Int on dispatch member 34 (0x22), forwarded as given.
        /// </summary>
        [DispId(0x22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickLabelPrecision
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TickLabelPrecision;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelPrecision = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 36 (0x24). Floating values pass through unchanged, so NaN or
        /// infinity reach the COM object as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x24)]
        public virtual double CurrentMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentMax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentMax = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 37 (0x25), read and written independently of CurrentMax; the
        /// wrapper enforces no ordering between the two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x25)]
        public virtual double CurrentMin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentMin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentMin = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 38 (0x26). Setting it is a separate COM write from Position;
        /// the wrapper does not compute one from the other.
        /// </summary>
        [DispId(0x26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PositionPercent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionPercent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionPercent = value;
            }
        }

        /// <summary>
        /// Position is the only property here marked Bindable, so it alone is offered as a
        /// data-binding target by designers and binding tools.
        /// </summary>
        [Bindable(BindableSupport.Yes), DispId(0x27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Position
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Position;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A write goes directly to the COM object. Whether that raises OnPositionChange is
                // decided by the COM object, which would then call back through the event sink.
                this.ocx.Position = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 40, in decimal.
        /// </summary>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PositionMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionMax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionMax = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 41 (0x29). Nothing in the wrapper keeps it below PositionMax.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x29)]
        public virtual double PositionMin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionMin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionMin = value;
            }
        }

        /// <summary>
        /// Forwards to the COM object's own Visible property. The Ctl prefix keeps this separate
        /// from Control.Visible, which governs the hosting window instead.
        /// </summary>
        [DispId(0x2a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The name on the COM interface is Visible even though the wrapper exposes
                // CtlVisible.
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
        /// Overrides Control.Enabled rather than adding a new property, and Browsable(true) keeps
        /// it in the property grid.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
        public override bool Enabled
        {
            // Unlike every other property in this class, Enabled never throws for a missing COM
            // object and falls back to the host control's value.
            get
            {
                // PropsValid is AxHost's check that the ActiveX properties can be read now. Both
                // conditions must hold before the COM value is trusted.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                // Before the COM object exists, the inherited Control state answers, so designers
                // and layout code can read Enabled safely at any time.
                return base.Enabled;
            }
            set
            {
                // The host control is updated first so its state changes even when no COM object
                // exists yet; the COM write that follows is skipped in that case.
                base.Enabled = value;
                // Without this guard, setting Enabled in a form's constructor, before the COM
                // object is attached, would fail.
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Color on dispatch member 72 (0x48), converted like the other color properties.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x48)]
        public virtual Color TickLabelFontColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TickLabelFontColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TickLabelFontColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The COM side holds an OLE picture (stdole.IPictureDisp) and the .NET side exposes Image.
        /// AxHost's picture helpers do the conversion on each access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IPictureDisp"), DispId(0x2b)]
        public virtual Image BackGroundPicture
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture builds a managed Image from the OLE picture the COM
                // object returns.
                return AxHost.GetPictureFromIPicture(this.ocx.BackGroundPicture);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As with TickLabelFont, the helper returns an object and the cast to
                // stdole.IPictureDisp throws if the result does not implement that interface.
                this.ocx.BackGroundPicture = (stdole.IPictureDisp) AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Boolean on dispatch member 46 (0x2e).
        /// </summary>
        [DispId(0x2e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinMaxFixed
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinMaxFixed;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinMaxFixed = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 47 (0x2f), independent of MinMaxFixed in the wrapper.
        /// </summary>
        [DispId(0x2f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinMaxUserCanMove
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinMaxUserCanMove;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinMaxUserCanMove = value;
            }
        }

        /// <summary>
        /// Enum TxiThermometerIndicatorStyle on dispatch member 48 (0x30).
        /// </summary>
        [DispId(0x30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiThermometerIndicatorStyle IndicatorStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorStyle = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 65 (0x41). It is separate from any transparency support in
        /// Control, and only the COM object acts on it.
        /// </summary>
        [DispId(0x41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Read-only: there is no setter, so assigning LimitCount does not compile. The number is
        /// read from the COM object on each access.
        /// </summary>
        [DispId(60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LimitCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LimitCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LimitCount;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 67 (0x43).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x43)]
        public virtual bool AutoCenter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoCenter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoCenter = value;
            }
        }

        /// <summary>
        /// Enum TxiPrecisionStyle on dispatch member 75 (0x4b).
        /// </summary>
        [DispId(0x4b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPrecisionStyle PrecisionStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrecisionStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrecisionStyle = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 78 (0x4e).
        /// </summary>
        [DispId(0x4e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AutoScaleDesiredTicks
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleDesiredTicks;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleDesiredTicks = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 79 (0x4f). The wrapper does not relate it to
        /// AutoScaleDesiredTicks; any such rule is applied by the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x4f)]
        public virtual int AutoScaleMaxTicks
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleMaxTicks;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleMaxTicks = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 80, in decimal.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(80)]
        public virtual bool AutoScaleEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleEnabled = value;
            }
        }

        /// <summary>
        /// Enum TxiAutoScaleStyle on dispatch member 81 (0x51).
        /// </summary>
        [DispId(0x51), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiAutoScaleStyle AutoScaleStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScaleStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScaleStyle = value;
            }
        }

        /// <summary>
        /// Int on dispatch member 84 (0x54), forwarded without conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x54)]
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

        /// <summary>
        /// Read-only int on dispatch member 85 (0x55). It is returned exactly as the COM object
        /// reports it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x55)]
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

        /// <summary>
        /// Boolean on dispatch member 89 (0x59).
        /// </summary>
        [DispId(0x59), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CachedDrawing
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CachedDrawing;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CachedDrawing = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 90, in decimal.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(90)]
        public virtual bool ReverseScale
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReverseScale;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReverseScale = value;
            }
        }

        /// <summary>
        /// Enum TxiPointerFillReferenceStyle on dispatch member 91 (0x5b).
        /// </summary>
        [DispId(0x5b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPointerFillReferenceStyle IndicatorFillReferenceStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorFillReferenceStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorFillReferenceStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorFillReferenceStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorFillReferenceStyle = value;
            }
        }

        /// <summary>
        /// Double on dispatch member 92 (0x5c). It is read and written separately from
        /// IndicatorFillReferenceStyle.
        /// </summary>
        [DispId(0x5c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double IndicatorFillReferenceValue
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorFillReferenceValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorFillReferenceValue;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorFillReferenceValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorFillReferenceValue = value;
            }
        }

        /// <summary>
        /// Dispatch member 0x106d (4205) lies far from the other ids, but it is used exactly like
        /// them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x106d)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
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

        /// <summary>
        /// Boolean on dispatch member 0x106e (4206), independent of UpdateFrameRate in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x106e)]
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

        /// <summary>
        /// Forwards to the COM object's Width, which is separate from Control.Width of the host
        /// window. The Ctl prefix avoids hiding the inherited member.
        /// </summary>
        [DispId(0x5d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The wrapper does not keep this value in step with the host control's size; the
                // two widths are separate properties.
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

        /// <summary>
        /// Same arrangement as CtlWidth, for the COM object's Height.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x5e)]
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

        /// <summary>
        /// Read-only int on dispatch member 95 (0x5f), with no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x5f)]
        public virtual int PixelsMin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsMin;
            }
        }

        /// <summary>
        /// Read-only int on dispatch member 96 (0x60), with no setter.
        /// </summary>
        [DispId(0x60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsMax;
            }
        }

        /// <summary>
        /// Boolean on dispatch member 97 (0x61).
        /// </summary>
        [DispId(0x61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IndicatorUserCanMove
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorUserCanMove", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IndicatorUserCanMove;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IndicatorUserCanMove", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IndicatorUserCanMove = value;
            }
        }

        /// <summary>
        /// Custom accessors store handlers in OnKeyDownEvent instead of a compiler-generated field,
        /// so RaiseOnOnKeyDown can reach the list directly.
        /// </summary>
        public event IiThermometerXEvents_OnKeyDownEventHandler OnKeyDown
        {
            // Synchronized locks this instance for the duration of the accessor, so two threads
            // adding handlers at once cannot overwrite each other's result.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field simply returns the new handler. Adding the
                // same handler twice puts it in the list twice, and it then runs twice per event.
                this.OnKeyDownEvent = (IiThermometerXEvents_OnKeyDownEventHandler) Delegate.Combine(this.OnKeyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove takes out the last matching entry, leaves the list unchanged if
                // the handler is absent, and returns null once the list is empty, which the raise
                // method checks.
                this.OnKeyDownEvent = (IiThermometerXEvents_OnKeyDownEventHandler) Delegate.Remove(this.OnKeyDownEvent, value);
            }
        }

        /// <summary>
        /// Same accessor pattern as OnKeyDown, backed by OnKeyPressEvent.
        /// </summary>
        public event IiThermometerXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnKeyPressEvent = (IiThermometerXEvents_OnKeyPressEventHandler) Delegate.Combine(this.OnKeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnKeyPressEvent = (IiThermometerXEvents_OnKeyPressEventHandler) Delegate.Remove(this.OnKeyPressEvent, value);
            }
        }

        /// <summary>
        /// Same accessor pattern, backed by OnKeyUpEvent.
        /// </summary>
        public event IiThermometerXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnKeyUpEvent = (IiThermometerXEvents_OnKeyUpEventHandler) Delegate.Combine(this.OnKeyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnKeyUpEvent = (IiThermometerXEvents_OnKeyUpEventHandler) Delegate.Remove(this.OnKeyUpEvent, value);
            }
        }

        /// <summary>
        /// Subscribers are stored in OnBeforeNewOPCDataEvent and run only when
        /// RaiseOnOnBeforeNewOPCData is called.
        /// </summary>
        public event IiThermometerXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnBeforeNewOPCDataEvent = (IiThermometerXEvents_OnBeforeNewOPCDataEventHandler) Delegate.Combine(this.OnBeforeNewOPCDataEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnBeforeNewOPCDataEvent = (IiThermometerXEvents_OnBeforeNewOPCDataEventHandler) Delegate.Remove(this.OnBeforeNewOPCDataEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnCustomizeTickLabelEvent. Handlers receive the event object that the raise
        /// method is given.
        /// </summary>
        public event IiThermometerXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnCustomizeTickLabelEvent = (IiThermometerXEvents_OnCustomizeTickLabelEventHandler) Delegate.Combine(this.OnCustomizeTickLabelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnCustomizeTickLabelEvent = (IiThermometerXEvents_OnCustomizeTickLabelEventHandler) Delegate.Remove(this.OnCustomizeTickLabelEvent, value);
            }
        }

        /// <summary>
        /// OnDblClick uses plain EventHandler, so any EventHandler method can subscribe.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDblClickEvent = (EventHandler) Delegate.Combine(this.OnDblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDblClickEvent = (EventHandler) Delegate.Remove(this.OnDblClickEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnMouseDownEvent with the interop library's delegate type.
        /// </summary>
        public event IiThermometerXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseDownEvent = (IiThermometerXEvents_OnMouseDownEventHandler) Delegate.Combine(this.OnMouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseDownEvent = (IiThermometerXEvents_OnMouseDownEventHandler) Delegate.Remove(this.OnMouseDownEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnMouseMoveEvent.
        /// </summary>
        public event IiThermometerXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseMoveEvent = (IiThermometerXEvents_OnMouseMoveEventHandler) Delegate.Combine(this.OnMouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseMoveEvent = (IiThermometerXEvents_OnMouseMoveEventHandler) Delegate.Remove(this.OnMouseMoveEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnMouseUpEvent.
        /// </summary>
        public event IiThermometerXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseUpEvent = (IiThermometerXEvents_OnMouseUpEventHandler) Delegate.Combine(this.OnMouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseUpEvent = (IiThermometerXEvents_OnMouseUpEventHandler) Delegate.Remove(this.OnMouseUpEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnNewOPCDataEvent and independent of OnBeforeNewOPCData subscriptions.
        /// </summary>
        public event IiThermometerXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnNewOPCDataEvent = (IiThermometerXEvents_OnNewOPCDataEventHandler) Delegate.Combine(this.OnNewOPCDataEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnNewOPCDataEvent = (IiThermometerXEvents_OnNewOPCDataEventHandler) Delegate.Remove(this.OnNewOPCDataEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnPositionOverLimitEvent.
        /// </summary>
        public event IiThermometerXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnPositionOverLimitEvent = (IiThermometerXEvents_OnPositionOverLimitEventHandler) Delegate.Combine(this.OnPositionOverLimitEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPositionOverLimitEvent = (IiThermometerXEvents_OnPositionOverLimitEventHandler) Delegate.Remove(this.OnPositionOverLimitEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnPositionOverMaxEvent, a plain EventHandler list.
        /// </summary>
        public event EventHandler OnPositionOverMax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnPositionOverMaxEvent = (EventHandler) Delegate.Combine(this.OnPositionOverMaxEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPositionOverMaxEvent = (EventHandler) Delegate.Remove(this.OnPositionOverMaxEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnPositionUnderLimitEvent.
        /// </summary>
        public event IiThermometerXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnPositionUnderLimitEvent = (IiThermometerXEvents_OnPositionUnderLimitEventHandler) Delegate.Combine(this.OnPositionUnderLimitEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPositionUnderLimitEvent = (IiThermometerXEvents_OnPositionUnderLimitEventHandler) Delegate.Remove(this.OnPositionUnderLimitEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnPositionUnderMinEvent.
        /// </summary>
        public event EventHandler OnPositionUnderMin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnPositionUnderMinEvent = (EventHandler) Delegate.Combine(this.OnPositionUnderMinEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPositionUnderMinEvent = (EventHandler) Delegate.Remove(this.OnPositionUnderMinEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnClickEvent. It is a separate event from Control.Click, so handlers on one
        /// are not called for the other.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnClickEvent = (EventHandler) Delegate.Combine(this.OnClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnClickEvent = (EventHandler) Delegate.Remove(this.OnClickEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnCurrentMaxChangeEvent.
        /// </summary>
        public event EventHandler OnCurrentMaxChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnCurrentMaxChangeEvent = (EventHandler) Delegate.Combine(this.OnCurrentMaxChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnCurrentMaxChangeEvent = (EventHandler) Delegate.Remove(this.OnCurrentMaxChangeEvent, value);
            }
        }

        /// <summary>
        /// Backed by OnCurrentMinChangeEvent.
        /// </summary>
        public event EventHandler OnCurrentMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnCurrentMinChangeEvent = (EventHandler) Delegate.Combine(this.OnCurrentMinChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnCurrentMinChangeEvent = (EventHandler) Delegate.Remove(this.OnCurrentMinChangeEvent, value);
            }
        }

        /// <summary>
        /// The event named by DefaultEvent on the class; otherwise it uses the same accessor
        /// pattern as the rest.
        /// </summary>
        public event EventHandler OnPositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnPositionChangeEvent = (EventHandler) Delegate.Combine(this.OnPositionChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnPositionChangeEvent = (EventHandler) Delegate.Remove(this.OnPositionChangeEvent, value);
            }
        }

        /// <summary>
        /// Like every method below, this checks ocx and then forwards its arguments unchanged. The
        /// index is not range-checked here, so an invalid index is handled, or rejected with an
        /// exception, by the COM object.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if (this.ocx == null)
            {
                // MethodInvoke marks the failure as a method call rather than a property access in
                // the exception.
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemOffset(index, value);
        }

        /// <summary>
        /// Forwards the index and double to the COM object; nothing is stored in the wrapper.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemScalar(index, value);
        }

        /// <summary>
        /// Returns whatever double the COM object gives for the index.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemOffset(index);
        }

        /// <summary>
        /// Returns the COM object's double for the given index, with no conversion.
        /// </summary>
        public virtual double GetOPCItemScalar(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemScalar(index);
        }

        /// <summary>
        /// Boolean result taken straight from the COM call.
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
        /// quality is passed by reference, so the caller must initialise it before the call and can
        /// read the value the COM object writes into it afterwards. The data itself comes back as
        /// an untyped object.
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
        /// Forwards the file name and compression value. Writing the file is done by the COM
        /// object, so path and IO errors surface as exceptions from this call.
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
        /// The result is returned as object because its type is whatever the COM method produces;
        /// callers must cast it themselves.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// Forwards the index only and returns nothing.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Forwards the index to the COM delete call. The wrapper keeps no item list, so no local
        /// state needs updating afterwards.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCDeleteItem(index);
        }

        /// <summary>
        /// String value forwarded with its index; a null string is passed on as is.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemGroupName(index, value);
        }

        /// <summary>
        /// Returns the string the COM object reports for the index.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Boolean result from the COM object for the given index.
        /// </summary>
        public virtual bool GetOPCItemActive(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemActive(index);
        }

        /// <summary>
        /// The value is an object, so any type can be passed; the COM object decides whether it
        /// accepts it.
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
        /// The time stamp comes back as a double, unconverted; the wrapper does not turn it into a
        /// DateTime.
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
        /// The quality comes back as a short, the same type GetOPCItemDataNow writes through its
        /// ref parameter.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemQuality(index);
        }

        /// <summary>
        /// Untyped data for the index, returned as the COM object provides it.
        /// </summary>
        public virtual object GetOPCItemData(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemData(index);
        }

        /// <summary>
        /// Forwards to the COM object; the wrapper keeps no suspended flag, and
        /// GetOPCItemUpdateSuspended reads the state back from COM.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateSuspend(index);
        }

        /// <summary>
        /// Counterpart call forwarded unchanged; calling it without a prior suspend is left to the
        /// COM object.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemUpdateResume(index);
        }

        /// <summary>
        /// The device context is passed as an int together with x, y and the transparent flag. The
        /// wrapper does not create or release any device context.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// The file name goes straight to the COM object, which does the reading. The wrapper does
        /// not refresh anything afterwards, because every property read already goes to COM.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }

        /// <summary>
        /// File writing is done entirely by the COM object; failures come back as exceptions from
        /// this call.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// Like GetBytesPNG, this returns an untyped object, here with both compression and
        /// progressive passed through.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }

        /// <summary>
        /// Returns an int from the COM object without interpretation.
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
        /// Index forwarded with no return value.
        /// </summary>
        public virtual void OPCItemLoaded(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemLoaded(index);
        }

        /// <summary>
        /// Int rate forwarded with its index, with no unit conversion.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemUpdateRate(index, value);
        }

        /// <summary>
        /// Boolean forwarded with its index; GetOPCItemAutoConnect reads it back from COM.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemAutoConnect(index, value);
        }

        /// <summary>
        /// String forwarded with its index.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemPropertyName(index, value);
        }

        /// <summary>
        /// String forwarded with its index.
        /// </summary>
        public virtual void SetOPCItemItemName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemItemName(index, value);
        }

        /// <summary>
        /// String forwarded with its index.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemServerName(index, value);
        }

        /// <summary>
        /// String forwarded with its index.
        /// </summary>
        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOPCItemComputerName(index, value);
        }

        /// <summary>
        /// Int read back from the COM object for the index.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemUpdateRate(index);
        }

        /// <summary>
        /// Boolean read back from the COM object for the index.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemAutoConnect(index);
        }

        /// <summary>
        /// String read back from the COM object for the index.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemPropertyName(index);
        }

        /// <summary>
        /// String read back from the COM object for the index.
        /// </summary>
        public virtual string GetOPCItemItemName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemItemName(index);
        }

        /// <summary>
        /// String read back from the COM object for the index.
        /// </summary>
        public virtual string GetOPCItemServerName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemServerName(index);
        }

        /// <summary>
        /// String read back from the COM object for the index.
        /// </summary>
        public virtual string GetOPCItemComputerName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOPCItemComputerName(index);
        }

        /// <summary>
        /// Forwarded without any check of whether the item is active; GetOPCItemActive can be used
        /// to read that state.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemDeactivate(index);
        }

        /// <summary>
        /// Forwarded the same way as OPCItemDeactivate.
        /// </summary>
        public virtual void OPCItemActivate(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCItemActivate(index);
        }

        /// <summary>
        /// A single COM call with no index; the wrapper has no item collection to clear.
        /// </summary>
        public virtual void OPCRemoveAllItems()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OPCRemoveAllItems();
        }

        /// <summary>
        /// Item count as reported by the COM object, read fresh on each call.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCItemCount();
        }

        /// <summary>
        /// Returns the int that the COM add call produces; the wrapper does not store it.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OPCAddItem();
        }

        /// <summary>
        /// Three arguments forwarded unchanged; the file is produced by the COM object.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        /// <summary>
        /// File name forwarded; the COM object writes the file.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }

        /// <summary>
        /// File name forwarded; the COM object writes the file.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// The wrapper keeps no lock count, so pairing of Lock and Unlock calls is enforced, if at
        /// all, only by the COM object.
        /// </summary>
        public virtual void Unlock()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }

        /// <summary>
        /// Forwarded with no state kept here, so an exception between Lock and Unlock in caller
        /// code is not undone automatically.
        /// </summary>
        public virtual void Lock()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }

        /// <summary>
        /// No update counter is kept in the wrapper; EndUpdate and BeginUpdate each make one COM
        /// call.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }

        /// <summary>
        /// Callers that need the EndUpdate call to happen after an exception must arrange it
        /// themselves, for example with try and finally, because the wrapper does not track it.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }

        /// <summary>
        /// Boolean forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitShowLowerPointer(int index, bool value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitShowLowerPointer(index, value);
        }

        /// <summary>
        /// Unlike the getter below, this takes the raw uint OLE color rather than a Color. For
        /// example, ColorTranslator.ToOle(Color.Red) gives 255, and (uint)255 is what to pass.
        /// </summary>
        public virtual void SetLimitLowerPointerColor(int index, uint value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitLowerPointerColor(index, value);
        }

        /// <summary>
        /// Boolean read back for the limit index.
        /// </summary>
        public virtual bool GetLimitShowLowerPointer(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitShowLowerPointer(index);
        }

        /// <summary>
        /// Returns a Color by converting the COM uint, so a value set as 255 through the setter
        /// reads back as red.
        /// </summary>
        public virtual Color GetLimitLowerPointerColor(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.GetLimitLowerPointerColor(index));
        }

        /// <summary>
        /// One COM call with no arguments; the wrapper itself does not invalidate the host window.
        /// </summary>
        public virtual void RepaintAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }

        /// <summary>
        /// Boolean forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitDrawScaleSide(int index, bool value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitDrawScaleSide(index, value);
        }

        /// <summary>
        /// Boolean forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitShowUpperPointer(int index, bool value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitShowUpperPointer(index, value);
        }

        /// <summary>
        /// Raw uint OLE color, the same as SetLimitLowerPointerColor; the getter
        /// GetLimitUpperPointerColor returns a converted Color.
        /// </summary>
        public virtual void SetLimitUpperPointerColor(int index, uint value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitUpperPointerColor(index, value);
        }

        /// <summary>
        /// Int forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitPointerMargin(int index, int value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitPointerMargin(index, value);
        }

        /// <summary>
        /// Int forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitPointerSize(int index, int value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitPointerSize(index, value);
        }

        /// <summary>
        /// Double forwarded with its limit index. The wrapper does not compare it with the upper
        /// value.
        /// </summary>
        public virtual void SetLimitLowerValue(int index, double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitLowerValue(index, value);
        }

        /// <summary>
        /// Double forwarded with its limit index.
        /// </summary>
        public virtual void SetLimitUpperValue(int index, double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLimitUpperValue(index, value);
        }

        /// <summary>
        /// Boolean read back for the limit index.
        /// </summary>
        public virtual bool GetLimitDrawScaleSide(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitDrawScaleSide(index);
        }

        /// <summary>
        /// Boolean read back for the limit index.
        /// </summary>
        public virtual bool GetLimitShowUpperPointer(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitShowUpperPointer(index);
        }

        /// <summary>
        /// Converts the COM uint to Color, the reverse of the raw uint the setter takes.
        /// </summary>
        public virtual Color GetLimitUpperPointerColor(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.GetLimitUpperPointerColor(index));
        }

        /// <summary>
        /// Int read back for the limit index.
        /// </summary>
        public virtual int GetLimitPointerMargin(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitPointerMargin(index);
        }

        /// <summary>
        /// Int read back for the limit index.
        /// </summary>
        public virtual int GetLimitPointerSize(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitPointerSize(index);
        }

        /// <summary>
        /// Double read back for the limit index.
        /// </summary>
        public virtual double GetLimitLowerValue(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitLowerValue(index);
        }

        /// <summary>
        /// Double read back for the limit index.
        /// </summary>
        public virtual double GetLimitUpperValue(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitUpperValue(index);
        }

        /// <summary>
        /// One COM call; LimitCount reads its value from the COM object afterwards.
        /// </summary>
        public virtual void RemoveAllLimits()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLimits();
        }

        /// <summary>
        /// Index forwarded as given; indexes of later limits are whatever the COM object reports
        /// after the removal.
        /// </summary>
        public virtual void RemoveLimit(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveLimit(index);
        }

        /// <summary>
        /// The upper value comes before the lower value in the argument list, and both colors are
        /// raw uint OLE colors. Passing Color values requires converting them first, as shown for
        /// SetLimitLowerPointerColor.
        /// </summary>
        public virtual void AddLimit(int pointerSize, int pointerMargin, bool drawScaleSide, double upperValue, double lowerValue, uint upperPointerColor, uint lowerPointerColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLimit(pointerSize, pointerMargin, drawScaleSide, upperValue, lowerValue, upperPointerColor, lowerPointerColor);
        }

        /// <summary>
        /// A separate COM method from the Position setter. Which events fire, if any, is decided by
        /// the COM object, not by this wrapper.
        /// </summary>
        public virtual void SetPositionNoEvent(double value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPositionNoEvent(value);
        }

        /// <summary>
        /// Opens whatever UI the COM method shows; the wrapper waits for the call to return.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the same
        /// InvalidActiveXStateException applies when the about box is requested early.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// A single COM call with no arguments; CurrentMin and CurrentMax read from COM afterwards.
        /// </summary>
        public virtual void ResetMinMax()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetMinMax();
        }

        /// <summary>
        /// AxHost calls this to wire up COM events. The multicaster is built first because
        /// ConnectionPointCookie needs the sink object, and typeof(IiThermometerXEvents) selects
        /// the connection point to join.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception while connecting is caught and dropped. The control then works for
            // properties and methods, but no COM events reach the RaiseOnOn methods.
            try
            {
                this.eventMulticaster = new AxiThermometerXEventMulticaster(this);
                // The cookie is stored only if the connection succeeds, so after a failure cookie
                // stays null.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IiThermometerXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to undo CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // If CreateSink never stored a cookie, calling Disconnect on null throws, and that
            // exception is swallowed here like any other, so detaching does not throw.
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. It is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If GetOcx returns an object that does not implement IiThermometerX, the cast throws
            // and the exception is dropped. ocx then stays null, and every forwarding member
            // throws InvalidActiveXStateException.
            try
            {
                this.ocx = (IiThermometerX) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event; sender and the event object
        /// are passed through unchanged.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiThermometerXEvents_OnKeyUpEvent e)
        {
            // Returns without doing anything when nothing is subscribed, because the backing field
            // is null once the last handler is removed.
            if (this.OnKeyUpEvent != null)
            {
                // Handlers run in list order on the calling thread; an exception from one stops
                // the rest and propagates to the caller.
                this.OnKeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnOnKeyUp, for the OnKeyDown list.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiThermometerXEvents_OnKeyDownEvent e)
        {
            if (this.OnKeyDownEvent != null)
            {
                this.OnKeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern, for the OnKeyPress list.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiThermometerXEvents_OnKeyPressEvent e)
        {
            if (this.OnKeyPressEvent != null)
            {
                this.OnKeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnBeforeNewOPCData handlers with the given sender and event object, or does
        /// nothing if none are subscribed.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiThermometerXEvents_OnBeforeNewOPCDataEvent e)
        {
            if (this.OnBeforeNewOPCDataEvent != null)
            {
                this.OnBeforeNewOPCDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnNewOPCData handlers, if any.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiThermometerXEvents_OnNewOPCDataEvent e)
        {
            if (this.OnNewOPCDataEvent != null)
            {
                this.OnNewOPCDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the event object to every OnCustomizeTickLabel handler in turn, so each handler
        /// sees any change an earlier handler made to that same object.
        /// </summary>
        internal void RaiseOnOnCustomizeTickLabel(object sender, IiThermometerXEvents_OnCustomizeTickLabelEvent e)
        {
            if (this.OnCustomizeTickLabelEvent != null)
            {
                this.OnCustomizeTickLabelEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnPositionUnderLimit handlers, if any.
        /// </summary>
        internal void RaiseOnOnPositionUnderLimit(object sender, IiThermometerXEvents_OnPositionUnderLimitEvent e)
        {
            if (this.OnPositionUnderLimitEvent != null)
            {
                this.OnPositionUnderLimitEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnPositionOverLimit handlers, if any.
        /// </summary>
        internal void RaiseOnOnPositionOverLimit(object sender, IiThermometerXEvents_OnPositionOverLimitEvent e)
        {
            if (this.OnPositionOverLimitEvent != null)
            {
                this.OnPositionOverLimitEvent(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs variant; invokes OnPositionUnderMin handlers, if any.
        /// </summary>
        internal void RaiseOnOnPositionUnderMin(object sender, EventArgs e)
        {
            if (this.OnPositionUnderMinEvent != null)
            {
                this.OnPositionUnderMinEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnPositionOverMax handlers, if any.
        /// </summary>
        internal void RaiseOnOnPositionOverMax(object sender, EventArgs e)
        {
            if (this.OnPositionOverMaxEvent != null)
            {
                this.OnPositionOverMaxEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnMouseUp handlers, if any.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiThermometerXEvents_OnMouseUpEvent e)
        {
            if (this.OnMouseUpEvent != null)
            {
                this.OnMouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnMouseMove handlers, if any.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiThermometerXEvents_OnMouseMoveEvent e)
        {
            if (this.OnMouseMoveEvent != null)
            {
                this.OnMouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnMouseDown handlers, if any.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiThermometerXEvents_OnMouseDownEvent e)
        {
            if (this.OnMouseDownEvent != null)
            {
                this.OnMouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnDblClick handlers; the inherited Control double-click event is not raised
        /// here.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (this.OnDblClickEvent != null)
            {
                this.OnDblClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnClick handlers; Control.Click is not raised by this method.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if (this.OnClickEvent != null)
            {
                this.OnClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnCurrentMinChange handlers, if any.
        /// </summary>
        internal void RaiseOnOnCurrentMinChange(object sender, EventArgs e)
        {
            if (this.OnCurrentMinChangeEvent != null)
            {
                this.OnCurrentMinChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes OnCurrentMaxChange handlers, if any.
        /// </summary>
        internal void RaiseOnOnCurrentMaxChange(object sender, EventArgs e)
        {
            if (this.OnCurrentMaxChangeEvent != null)
            {
                this.OnCurrentMaxChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes handlers of the default designer event, if any are subscribed.
        /// </summary>
        internal void RaiseOnOnPositionChange(object sender, EventArgs e)
        {
            if (this.OnPositionChangeEvent != null)
            {
                this.OnPositionChangeEvent(sender, e);
            }
        }
    }
}
