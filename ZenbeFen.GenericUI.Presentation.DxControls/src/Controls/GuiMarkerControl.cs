/*
 * Draws a small filled shape in the control's BackColor, optionally with a horizontal solid or
 * dashed line through its centre. Draw renders the picture once into a cached bitmap sized by
 * FixedControlSize and copies it on each paint. Every property that changes the picture goes
 * through Redraw, which disposes that bitmap and invalidates, so the next OnPaint rebuilds it.
 * These are Style, LineStyle while the line is shown, UseLineStyle and BackColor. UseLineStyle
 * also switches the control between 6x6 and 40x6 pixels and pins its Minimum and MaximumSize to
 * that size. GetNextStyle cycles through the marker styles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>The GUI marker control.</summary>
    public sealed class GuiMarkerControl : Control
    {
        #region Private Constants

        /// <summary>
        /// Half the marker's width in pixels, so the marker box is 2 * 3 = 6 pixels square and
        /// FixedControlSize is 6 pixels high in both modes.
        /// </summary>
        private const int MarkerSize = 3;

        #endregion Private Constants

        #region Public Static Fields

        /// <summary>The default style of a GuiMarkerStyle.</summary>
        public static readonly GuiMarkerStyle DefaultStyle = default(GuiMarkerStyle);

        /// <summary>The default line style used when UseLineStyle is set to true.</summary>
        public static readonly DashStyle DefaultLineStyle = DashStyle.Solid;

        #endregion Public Static Fields

        #region Private Fields

        private bool _IsDisposed;
        /// <summary>
        /// Cached picture of the whole control, null until the first Draw and again after each
        /// Redraw.
        /// </summary>
        private Bitmap _MarkerBitmap;
        private GuiMarkerStyle _Style;
        private DashStyle _LineStyle;
        /// <summary>
        /// When true, the control widens to 40 pixels and a 2-pixel line in LineStyle is drawn
        /// through the marker's centre.
        /// </summary>
        private bool _UseLineStyle;

        #endregion Private Fields

        #region Public Constructors
        /// <summary>Initializes a new instance of the <see cref="GuiMarkerControl"/> class.</summary>
        public GuiMarkerControl()
        {
            // All painting happens in OnPaint into a double buffer, and OnPaintBackground is left
            // empty to match.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // The control is not opaque and never takes focus.
            SetStyle(ControlStyles.Opaque | ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.FixedWidth | ControlStyles.FixedHeight, true);

            _Style = DefaultStyle;
            _LineStyle = DefaultLineStyle;
            _UseLineStyle = false;

            // InitializeComponent reads FixedControlSize, which depends on _UseLineStyle, and sets
            // BackColor, which calls Redraw, so the fields are assigned first.
            InitializeComponent();
        }
        #endregion Public Constructors

        #region Public Properties
        /// <summary>Gets the Style of the marker.</summary>
        /// <seealso cref="DefaultStyle"/>
        /// <seealso cref="GetNextStyle"/>
        public GuiMarkerStyle Style
        {
            get { return _Style; }
            set
            {
                // An equal value skips Redraw, so the cached bitmap is kept.
                if (_Style != value)
                {
                    _Style = value;
                    Redraw();
                }
            }
        }

        /// <summary>Gets the LineStyle of the marker.</summary>
        /// <seealso cref="DefaultLineStyle"/>
        /// <seealso cref="UseLineStyle"/>
        public DashStyle LineStyle
        {
            get { return _LineStyle; }
            set
            {
                if (_LineStyle != value)
                {
                    _LineStyle = value;
                    // The dash pattern only shows when the line is drawn, so otherwise the cache
                    // stays valid.
                    if (_UseLineStyle)
                    {
                        Redraw();
                    }
                }
            }
        }

        /// <summary>Gets a value indicating whether to use the line style.</summary>
        /// <seealso cref="LineStyle"/>
        public bool UseLineStyle
        {
            get { return _UseLineStyle; }
            set
            {
                if (_UseLineStyle != value)
                {
                    _UseLineStyle = value;

                    SuspendLayout();
                    // Pinning both limits to the new size, 6x6 without the line and 40x6 with it,
                    // stops layout from stretching the control, whose picture is drawn at exactly
                    // that size.
                    MinimumSize = FixedControlSize;
                    MaximumSize = FixedControlSize;
                    ResumeLayout();

                    // The cached bitmap still has the old dimensions, so it must be rebuilt.
                    Redraw();
                }
            }
        }
        #endregion Public Properties

        #region Public Static Methods
        /// <summary>Get the next style after the given style.</summary>
        /// <param name="style">The GuiMarkerStyle.</param>
        /// <returns>The next style after the given style.</returns>
        public static GuiMarkerStyle GetNextStyle(GuiMarkerStyle style)
        {
            int index = (int)style;
            index += 1;
            // Any index that is not a defined value, including the one after the last defined
            // value, wraps to 0.
            if (!Enum.IsDefined(typeof(GuiMarkerStyle), index)) { index = 0; }
            return (GuiMarkerStyle)index;
        }
        #endregion Public Static Methods

        #region Protected Properties
        /// <summary>Gets the DefaultSize.</summary>
        protected override Size DefaultSize { get { return FixedControlSize; } }
        #endregion Protected Properties

        #region Protected Overridden Methods
        /// <summary>Paints the background of this component.</summary>
        /// <seealso cref="Draw"/>
        protected override void OnPaintBackground(PaintEventArgs pe)
        {
            // Do nothing.  OnPaint draws the whole control including its background.
        }

        /// <summary>Paints this component.</summary>
        /// <seealso cref="Draw"/>
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!_IsDisposed)
            {
                // The marker is filled with BackColor, so a transparent BackColor would show
                // nothing; only a transparent fill is drawn, and the cache is not built.
                if (BackColor != Color.Transparent)
                {
                    Draw(pe.Graphics);
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(Color.Transparent))
                    {
                        pe.Graphics.FillRectangle(brush, ClientRectangle);
                    }
                }
            }
        }

        /// <summary>Gets or sets the background color.</summary>
        /// <returns>The background color.</returns>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Every assignment drops the cached bitmap, even one of the same colour, because
                // the marker is filled with this colour.
                base.BackColor = value;
                Redraw();
            }
        }
        #endregion Protected Overridden Methods

        #region Private Methods
        /// <summary>
        /// Starts with a transparent BackColor, so no shape is painted until a colour is set, and
        /// sets Size to FixedControlSize with no margin or padding.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            BackColor = Color.Transparent;
            Anchor = AnchorStyles.None;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;
            Size = FixedControlSize;

            ResumeLayout();
        }

        private Size FixedControlSize
        {
            // With MarkerSize 3, this is 40x6 when the line is shown and 6x6 otherwise.
            get { return (_UseLineStyle ? new Size(40, MarkerSize * 2) : new Size(MarkerSize * 2, MarkerSize * 2)); }
        }

        private Point MarkerCenter
        {
            // (20, 3) centres the 6-pixel marker on the 40-pixel line strip, and (3, 3) centres it
            // in the 6x6 control.
            get { return (_UseLineStyle ? new Point(20, MarkerSize) : new Point(MarkerSize, MarkerSize)); }
        }

        private void Redraw()
        {
            // Clear the cached image.
            if (_MarkerBitmap != null)
            {
                // The bitmap holds a GDI+ resource, so it is disposed rather than just dropped;
                // Draw rebuilds it on the next paint.
                _MarkerBitmap.Dispose();
                _MarkerBitmap = null;
            }

            // Invalidate the control
            if (!_IsDisposed)
            {
                // Invalidate schedules the OnPaint that calls Draw.
                Invalidate();
            }
        }

        private void Draw(Graphics graphics)
        {
            // The picture is built only when the cache is empty, then reused by every paint until
            // Redraw clears it.
            if (_MarkerBitmap == null)
            {
                // Create a new cached image.
                _MarkerBitmap = new Bitmap(FixedControlSize.Width, FixedControlSize.Height, graphics);

                using (Graphics g = Graphics.FromImage(_MarkerBitmap))
                {
                    // Draw the marker on a neutral background.
                    Rectangle r = new Rectangle(0, 0, FixedControlSize.Width, FixedControlSize.Height);
                    // The whole bitmap is first filled with ClientUtils.CaramelBackColor, and the
                    // shape and line are drawn over it.
                    using (SolidBrush bBg = new SolidBrush(ClientUtils.CaramelBackColor))
                    {
                        g.FillRectangle(bBg, r);
                    }

                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    // Get coordinates and bound box.
                    using (SolidBrush bFg = new SolidBrush(BackColor))
                    {
                        int x = MarkerCenter.X;
                        int y = MarkerCenter.Y;
                        int hw = MarkerSize;

                        // Bounding box of the marker: at centre (3, 3) with hw 3 this is (0, 0, 6,
                        // 6), and with the line at centre (20, 3) it is (17, 0, 6, 6).
                        r = new Rectangle(x - hw, y - hw, hw * 2, hw * 2);

                        // Draw the marker.
                        switch (_Style)
                        {
                            case GuiMarkerStyle.Square:
                                g.FillRectangle(bFg, r);
                                break;
                            case GuiMarkerStyle.Diamond:
                                // The vertices are the midpoints of the box's four edges, for
                                // example (3,0), (6,3), (3,6), (0,3) in the 6x6 control.
                                Point[] diamond = new Point[] { new Point(x, y - hw), new Point(x + hw, y), new Point(x, y + hw), new Point(x - hw, y) };
                                g.FillPolygon(bFg, diamond);
                                break;
                            case GuiMarkerStyle.Circle:
                                g.FillEllipse(bFg, r);
                                break;
                            case GuiMarkerStyle.TriangleUp:
                                // The apex is at top centre and the base lies along the bottom
                                // edge, for example (3,0), (6,6), (0,6) without the line.
                                Point[] triangleUp = new Point[] { new Point(x, y - hw), new Point(x + hw, y + hw), new Point(x - hw, y + hw) };
                                g.FillPolygon(bFg, triangleUp);
                                break;
                            case GuiMarkerStyle.TriangleDown:
                                // Mirror of TriangleUp: the apex is at bottom centre and the base
                                // lies along the top edge.
                                Point[] triangleDown = new Point[] { new Point(x, y + hw), new Point(x + hw, y - hw), new Point(x - hw, y - hw) };
                                g.FillPolygon(bFg, triangleDown);
                                break;
                            case GuiMarkerStyle.TriangleRight:
                                // The apex is at the middle of the right edge and the base lies
                                // along the left edge; TriangleLeft below is its mirror image.
                                Point[] triangleRight = new Point[] { new Point(x + hw, y), new Point(x - hw, y + hw), new Point(x - hw, y - hw) };
                                g.FillPolygon(bFg, triangleRight);
                                break;
                            case GuiMarkerStyle.TriangleLeft:
                                Point[] triangleLeft = new Point[] { new Point(x - hw, y), new Point(x + hw, y + hw), new Point(x + hw, y - hw) };
                                g.FillPolygon(bFg, triangleLeft);
                                break;
                        }

                        // The line is drawn after the shape, across the full 40-pixel width at the
                        // marker's centre height y, so it crosses over the shape.
                        if (_UseLineStyle)
                        {
                            // Draw the line.
                            using (Pen pen = new Pen(bFg, 2.0f))
                            {
                                pen.DashStyle = _LineStyle;
                                g.DrawLine(pen, 0, y, FixedControlSize.Width, y);
                            }
                        }
                    }
                }
            }

            // Draw the cached marker
            graphics.DrawImageUnscaled(_MarkerBitmap, 0, 0);
        }
        #endregion Private Methods
    }
}
