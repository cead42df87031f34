// Stand-in for System.Windows.Forms.AxHost hosting ComponentOne's VSFlexGrid 8 ActiveX control:
// the AxVSFlexGrid wrapper derives from this class; GetOcx hands out the grid stand-in object and
// the control draws its cells as a grid, fixed rows shaded and selected rows highlighted. A click
// selects a row (Ctrl adds to the selection).
namespace AxVSFlex8L
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Instead of hosting the ActiveX control, creates the grid proxy on the first GetOcx call and
    /// paints and selects rows itself. Until GetOcx has been called, the control shows blank and a
    /// click selects nothing. Unlike the real grid, it has no scrolling or keyboard handling, and
    /// rows below the bottom edge are clipped.
    /// </summary>
    public class AxHost : ActiveXHost.AxHostControl
    {
        private GridObject grid;

        protected AxHost(string clsid) : base(clsid)
        {
        }

        private int RowHeight
        {
            get { return this.Font.Height + 4; }
        }

        public new object GetOcx()
        {
            if (this.grid == null)
            {
                this.grid = new GridObject(this);
            }
            return this.grid.GetTransparentProxy();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row = e.Y / this.RowHeight;
            if (this.grid == null || row < this.grid.FixedRows || row >= this.grid.Cells.Count)
            {
                return;
            }
            if ((Control.ModifierKeys & Keys.Control) == 0)
            {
                this.grid.Selected.Clear();
            }
            this.grid.Selected.Add(row);
            this.grid.Row = row;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            if (this.grid == null || this.grid.Cells.Count == 0)
            {
                return;
            }
            int columns = this.grid.Cells.Max(r => r.Count);
            int[] widths = new int[columns];
            for (int c = 0; c < columns; c++)
            {
                widths[c] = this.grid.Cells.Max(r => TextRenderer.MeasureText(c < r.Count ? r[c] : string.Empty, this.Font).Width) + 10;
            }
            for (int r = 0; r < this.grid.Cells.Count; r++)
            {
                int x = 0;
                Color back = r < this.grid.FixedRows ? SystemColors.Control : this.grid.Selected.Contains(r) ? SystemColors.Highlight : Color.White;
                Color fore = this.grid.Selected.Contains(r) && r >= this.grid.FixedRows ? SystemColors.HighlightText : Color.Black;
                for (int c = 0; c < columns; c++)
                {
                    Rectangle cell = new Rectangle(x, r * this.RowHeight, widths[c], this.RowHeight);
                    using (Brush brush = new SolidBrush(back))
                    {
                        g.FillRectangle(brush, cell);
                    }
                    g.DrawRectangle(Pens.Silver, cell);
                    TextRenderer.DrawText(g, this.grid.Text(r, c), this.Font, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    x += widths[c];
                }
            }
        }
    }
}
