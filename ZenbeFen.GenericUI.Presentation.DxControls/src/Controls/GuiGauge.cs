/*
 * Draws a half-circle gauge by hand. The caption runs across the top, an arc spans from MinValue
 * on the left to MaxValue on the right, each needle is a coloured line from the centre, and the
 * range with its unit sits under the centre line. Setting a drawn property invalidates the
 * control, and the double-buffered user-paint style with resize redraw repaints the whole control
 * when its size changes. Changing a needle's value or the Needles list does not repaint, so Redraw
 * is there to repaint afterwards. GetMinSize and GetBestSize size the control from the same text
 * line height that OnPaint uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// Half-circle dial from MinValue to MaxValue with one needle per value, the caption above
    /// and the unit below.
    /// </summary>
    public class GuiGauge : Control
    {
        /// <summary>
        /// Smallest dial width that GetMinSize allows; the drawn half dial is half as high.
        /// </summary>
        private const int _DialMinDiameter = 100;

        private readonly List<GaugeNeedle> _Needles = new List<GaugeNeedle>();
        /// <summary>
        /// Owned by the control and disposed with it; Help sets its text.
        /// </summary>
        private readonly ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Null means that the control's Font is used.
        /// </summary>
        private Font _CaptionFont;
        private string _Caption = string.Empty;
        private string _Help = string.Empty;
        private string _ValueUnit = string.Empty;
        private double _MinValue;
        private double _MaxValue;

        public GuiGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        public Font CaptionFont
        {
            // Falls back to Font, so setting null restores the default.
            get { return _CaptionFont ?? Font; }
            set { _CaptionFont = value; Invalidate(); }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value ?? string.Empty; Invalidate(); }
        }

        public string Help
        {
            get { return _Help; }
            set
            {
                _Help = value ?? string.Empty;
                // The tooltip shows the trimmed text, while the getter returns the untrimmed
                // value.
                _ToolTip.SetToolTip(this, _Help.Trim());
            }
        }

        public string ValueUnit
        {
            get { return _ValueUnit; }
            set { _ValueUnit = value ?? string.Empty; Invalidate(); }
        }

        public double MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; Invalidate(); }
        }

        public double MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; Invalidate(); }
        }

        public List<GaugeNeedle> Needles
        {
            get { return _Needles; }
        }

        public GaugeNeedle AddNeedle(string name)
        {
            GaugeNeedle needle = new GaugeNeedle(name);
            _Needles.Add(needle);
            return needle;
        }

        public void Redraw()
        {
            Invalidate();
        }

        public Size GetMinSize()
        {
            // Height of one text line in the caption font; the sample has both ascender and
            // descender. Example: with a 15-pixel line and no padding, the minimum is 100 by 50 +
            // 30 = 80.
            int textHeight = TextRenderer.MeasureText("Ag", CaptionFont).Height;
            return new Size(_DialMinDiameter + Padding.Horizontal, _DialMinDiameter / 2 + 2 * textHeight + Padding.Vertical);
        }

        /// <summary>
        /// The dial fills the given width; the height is what that dial needs with its texts.
        /// </summary>
        public Size GetBestSize(Size proposedSize)
        {
            Size minSize = GetMinSize();
            int width = Math.Max(proposedSize.Width, minSize.Width);
            int textHeight = TextRenderer.MeasureText("Ag", CaptionFont).Height;
            // Only the proposed width is used. Example: a proposed width of 60 is raised to the
            // minimum of 100, and with 15-pixel text and no padding the height is 100 / 2 + 30 =
            // 80. A proposed width of 300 gives 150 + 30 = 180.
            return new Size(width, (width - Padding.Horizontal) / 2 + 2 * textHeight + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Drawing area inside the padding.
            Rectangle client = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int textHeight = TextRenderer.MeasureText("Ag", CaptionFont).Height;

            TextRenderer.DrawText(g, _Caption, CaptionFont, new Rectangle(client.Left, client.Top, client.Width, textHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);

            // A half circle of diameter d is d/2 high, hence the factor 2: the dial is as wide as
            // the client but no taller than the space left after one caption line and one range
            // line. Example: a 200 by 100 client with 15-pixel text gives min(200, 2 * 70) = 140.
            // A client too small for the texts gives 0.
            int diameter = Math.Max(0, Math.Min(client.Width, 2 * (client.Height - 2 * textHeight)));
            // Centred horizontally just below the caption. Only the upper half is drawn, so
            // center.Y is the visible dial's bottom edge.
            Rectangle dial = new Rectangle(client.Left + (client.Width - diameter) / 2, client.Top + textHeight, diameter, diameter);
            Point center = new Point(dial.Left + diameter / 2, dial.Top + diameter / 2);
            using (Pen pen = new Pen(ForeColor))
            {
                if (diameter > 0)
                {
                    // Starting at 180 degrees and sweeping 180 draws the upper half. The arc is
                    // skipped when there is no room, because it needs a non-empty rectangle.
                    g.DrawArc(pen, dial, 180, 180);
                }
                g.DrawLine(pen, dial.Left, center.Y, dial.Right, center.Y);
            }

            foreach (GaugeNeedle needle in _Needles)
            {
                // A fraction of 0 gives an angle of pi and points left, 1 gives 0 and points
                // right, and 0.5 points straight up.
                double angle = Math.PI * (1.0 - GetFraction(needle.Value));
                // Screen y grows downward, so the sine is subtracted. The needle reaches 45% of
                // the diameter, just inside the arc's radius of 50%. Example: with a diameter of
                // 140 and a fraction of 0.5, the tip is 63 pixels straight above the centre.
                Point tip = new Point(center.X + (int)(Math.Cos(angle) * diameter * 0.45), center.Y - (int)(Math.Sin(angle) * diameter * 0.45));
                using (Pen pen = new Pen(needle.Color, 2))
                {
                    g.DrawLine(pen, center, tip);
                }
            }

            // Drawn two pixels under the centre line in the control's Font, not the caption font.
            // The numbers use the current culture's default formatting.
            TextRenderer.DrawText(g, string.Format("{0} .. {1} {2}", _MinValue, _MaxValue, _ValueUnit), Font, new Rectangle(client.Left, center.Y + 2, client.Width, textHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Position of the value between MinValue (0) and MaxValue (1); values outside the range
        /// stop at the ends.
        /// </summary>
        private double GetFraction(double value)
        {
            double range = _MaxValue - _MinValue;
            // An empty or inverted range, or a NaN value, puts the needle at MinValue.
            if (range <= 0 || double.IsNaN(value))
            {
                return 0;
            }
            // Example: with a range of 0 to 200, a value of 50 gives 0.25, while 250 is clamped to
            // 1 and -10 to 0.
            return Math.Max(0, Math.Min(1, (value - _MinValue) / range));
        }

        public class GaugeNeedle
        {
            public GaugeNeedle(string name)
            {
                Name = name;
                // Needles are black until a colour is set.
                Color = Color.Black;
            }

            public string Name { get; private set; }

            public double Value { get; set; }

            public Color Color { get; set; }

            public string Caption { get; set; }
        }
    }
}
