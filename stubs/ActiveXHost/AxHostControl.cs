// Stand-in for ActiveX hosting (System.Windows.Forms.AxHost and the third-party OCX controls it
// would create). Mono has no COM: its AxHost cannot create a control, GetOcx returns null and
// ContainingControl throws, so no aximp wrapper could run there.
//
// How it works:
// - AxHosts.cs declares a class named AxHost in each wrapper namespace (AxiProfessionalLibrary,
//   AxisAnalogLibrary, ...). C# finds it before the AxHost of `using System.Windows.Forms`, so a
//   wrapper written `class AxiXxxX : AxHost` derives from this plain Control instead.
// - GetOcx hands out a transparent proxy (OcxProxy) that casts to any interop interface. It keeps
//   what is set (properties, indexed properties, SetXxx methods) and answers what is asked (GetXxx,
//   getters); an unset value reads as the type's default, an interface-typed one as a new proxy.
// - The wrapper's CreateSink makes a ConnectionPointCookie(ocx, multicaster, events interface);
//   the cookie registers the multicaster with the proxy. User input on the control (click, double
//   click, mouse, keys) calls the events interface's OnClick/OnMouseUp/... on the multicaster, which
//   raises the wrapper's events. Setting Position fires OnPositionChange, Active or Value OnChange.
//   A control whose class name holds "Switch" toggles Active when clicked.
// - Painting is plain: Led -> filled circle, Switch -> toggle, gauges (Position) -> bar with the
//   value, anything else -> its Value/Text/Caption as text, a Picture as the image; the background
//   is its BackGroundColor, else its Color (an edit's).
// - OcxState (the designer's saved OLE properties) and ContainingControl are kept, not read.
// - Invalidated from another thread, the control notes the area to repaint on its own thread.
namespace ActiveXHost
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AxHostControl : Control, ISupportInitialize
    {
        private readonly OcxProxy ocx;
        private AboutBoxDelegate aboutBoxDelegate;
        private bool initializing;

        protected AxHostControl(string clsid)
        {
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.ocx = new OcxProxy(this);
            this.AttachInterfaces();
            this.CreateSink();
        }

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContainerControl ContainingControl { get; set; }

        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        public object GetOcx()
        {
            return this.ocx.GetTransparentProxy();
        }

        protected bool PropsValid()
        {
            return !this.initializing;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            this.aboutBoxDelegate = d;
        }

        void ISupportInitialize.BeginInit()
        {
            this.initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            this.initializing = false;
            this.Invalidate();
        }

        /// <summary>
        /// The screens change these controls from their job threads too: Mono keeps the area to repaint in a region
        /// the painting thread uses, so it is added to on the control's own thread.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(delegate { base.OnInvalidated(e); }));
                return;
            }
            base.OnInvalidated(e);
        }

        public static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        public static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        public static object GetIFontFromFont(Font font)
        {
            return font == null ? null : new OleFont(font);
        }

        public static Font GetFontFromIFont(object font)
        {
            OleFont oleFont = font as OleFont;
            return oleFont == null ? null : oleFont.Font;
        }

        public static object GetIPictureFromPicture(Image image)
        {
            return image == null ? null : new OlePicture(image);
        }

        public static object GetIPictureDispFromPicture(Image image)
        {
            return GetIPictureFromPicture(image);
        }

        public static Image GetPictureFromIPicture(object picture)
        {
            OlePicture olePicture = picture as OlePicture;
            return olePicture == null ? null : olePicture.Image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DetachSink();
                }
                catch (Exception)
                {
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && this.GetType().Name.Contains("Switch"))
            {
                this.ocx.Set("Active", !this.ocx.Read<bool>("Active"));
            }
            this.ocx.Fire("OnMouseDown", new EventData(e, Control.ModifierKeys));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.ocx.Fire("OnMouseUp", new EventData(e, Control.ModifierKeys));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            this.ocx.Fire("OnMouseMove", new EventData(e, Control.ModifierKeys));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.ocx.Fire("OnClick", new EventData());
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            this.ocx.Fire("OnDblClick", new EventData());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            this.ocx.Fire("OnKeyDown", new EventData { Key = (int)e.KeyCode, Shift = EventData.ShiftState(e.Modifiers) });
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            this.ocx.Fire("OnKeyUp", new EventData { Key = (int)e.KeyCode, Shift = EventData.ShiftState(e.Modifiers) });
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            this.ocx.Fire("OnKeyPress", new EventData { Key = e.KeyChar });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = this.ClientRectangle;
            if (r.Width < 2 || r.Height < 2)
            {
                return;
            }
            r.Width--;
            r.Height--;
            string kind = this.GetType().Name;
            string backgroundColor = this.ocx.Has("BackGroundColor") ? "BackGroundColor" : "Color";
            if (this.ocx.Has(backgroundColor))
            {
                using (Brush background = new SolidBrush(this.ocx.ReadColor(backgroundColor, this.BackColor)))
                {
                    g.FillRectangle(background, this.ClientRectangle);
                }
            }
            Image picture = GetPictureFromIPicture(this.ocx.Peek("Picture"));
            if (picture != null)
            {
                g.DrawImage(picture, r);
            }
            else if (kind.Contains("Led") || kind.Contains("Switch"))
            {
                bool active = this.ocx.Read<bool>("Active");
                Color on = this.ocx.ReadColor("ActiveColor", Color.Lime);
                Color color = active ? on : this.ocx.ReadColor("InactiveColor", ControlPaint.Dark(on));
                using (Brush brush = new SolidBrush(color))
                {
                    if (kind.Contains("Switch"))
                    {
                        g.FillRectangle(SystemBrushes.ControlDark, r);
                        Rectangle knob = new Rectangle(r.X + 2, active ? r.Y + 2 : r.Y + r.Height / 2, r.Width - 4, r.Height / 2 - 2);
                        g.FillRectangle(brush, knob);
                        g.DrawRectangle(Pens.Black, knob);
                    }
                    else
                    {
                        g.FillEllipse(brush, r);
                    }
                }
                g.DrawRectangle(Pens.Gray, r);
            }
            else if (this.ocx.Has("Position") || kind.Contains("Gauge") || kind.Contains("Thermometer") || kind.Contains("Slider") || kind.Contains("Bar"))
            {
                double min = this.ocx.Read<double>("PositionMin");
                double max = this.ocx.Read<double>("PositionMax");
                double position = this.ocx.Read<double>("Position");
                double fraction = max > min ? Math.Max(0.0, Math.Min(1.0, (position - min) / (max - min))) : 0.0;
                bool vertical = r.Height > r.Width;
                Rectangle bar = vertical
                    ? new Rectangle(r.X, r.Bottom - (int)(r.Height * fraction), r.Width, (int)(r.Height * fraction))
                    : new Rectangle(r.X, r.Y, (int)(r.Width * fraction), r.Height);
                using (Brush brush = new SolidBrush(this.ocx.ReadColor("PointerColor", Color.SteelBlue)))
                {
                    g.FillRectangle(brush, bar);
                }
                g.DrawRectangle(Pens.Black, r);
                this.DrawText(g, r, position.ToString("0.##") + this.UnitsText());
            }
            else
            {
                object text = this.ocx.Peek("Value") ?? this.ocx.Peek("Text") ?? this.ocx.Peek("Caption") ?? this.ocx.Peek("TitleText") ?? this.Text;
                g.DrawRectangle(Pens.Gray, r);
                this.DrawText(g, r, Convert.ToString(text) + this.UnitsText());
            }
        }

        private string UnitsText()
        {
            string units = this.ocx.Peek("UnitsText") as string;
            return string.IsNullOrEmpty(units) ? string.Empty : " " + units;
        }

        private void DrawText(Graphics g, Rectangle r, string text)
        {
            Color color = this.ocx.ReadColor("FontColor", this.ForeColor);
            TextRenderer.DrawText(g, text, this.Font, r, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        public sealed class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException()
            {
            }

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("ActiveX member " + name + " (" + kind + ") is not available: the control is not created.")
            {
            }
        }

        public class ConnectionPointCookie
        {
            private OcxProxy source;
            private readonly object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                this.source = OcxProxy.Of(source);
                if (this.source == null)
                {
                    throw new InvalidCastException("The source is not a control made by the ActiveX stand-in.");
                }
                this.sink = sink;
                this.source.Advise(sink, eventInterface);
            }

            public void Disconnect()
            {
                if (this.source != null)
                {
                    this.source.Unadvise(this.sink);
                    this.source = null;
                }
            }
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                this.Value = clsid;
            }

            public string Value { get; }
        }
    }
}
