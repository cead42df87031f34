// Stand-in for System.Windows.Forms.AxHost hosting Iocomp's iPlot ActiveX control: the AxiPlotX and
// AxiXYPlotX wrappers derive from this class; GetOcx hands out the iPlot stand-in object and the
// control draws its visible channels as lines over the data range, with the title and legend, under
// the plot's lock.
namespace AxiPlotLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class AxHost : ActiveXHost.AxHostControl
    {
        private static readonly Color[] Colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        private PlotObject plot;

        protected AxHost(string clsid) : base(clsid)
        {
        }

        public new object GetOcx()
        {
            if (this.plot == null)
            {
                this.plot = new PlotObject(this);
            }
            return this.plot.Proxy;
        }

        /// <summary>
        /// The designer state; a state kept as the stand-in's properties text sets the plot's properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new System.Windows.Forms.AxHost.State OcxState
        {
            get { return base.OcxState; }
            set
            {
                base.OcxState = value;
                if (value is PlotState)
                {
                    this.GetOcx();
                    this.plot.LoadProperties(((PlotState)value).Lines);
                }
            }
        }

        /// <summary>
        /// This stub paints the chart itself in managed code from the stored channel data, whereas
        /// a real AxHost leaves drawing to the hosted ActiveX control's own window.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Rectangle r = this.ClientRectangle;
            if (this.plot == null || r.Width < 40 || r.Height < 40)
            {
                return;
            }
            lock (this.plot.Sync)
            {
                this.DrawPlot(g, r);
            }
        }

        private void DrawPlot(Graphics g, Rectangle r)
        {
            string title = this.plot["TitleText"] as string ?? string.Empty;
            TextRenderer.DrawText(g, title, this.Font, new Rectangle(r.X, r.Y, r.Width, 18), Color.Black, TextFormatFlags.HorizontalCenter);
            List<KeyValuePair<int, PlotObject>> channels = this.plot.Children("Channel")
                .Where(c => c.Value.X.Count > 0 && !false.Equals(c.Value["Visible"])).ToList();
            Rectangle area = new Rectangle(r.X + 40, r.Y + 20, r.Width - 160, r.Height - 40);
            if (area.Width < 10)
            {
                area.Width = r.Width - 50;
            }
            g.DrawRectangle(Pens.Black, area);
            if (channels.Count == 0)
            {
                return;
            }
            double xMin = channels.Min(c => c.Value.X.Min()), xMax = channels.Max(c => c.Value.X.Max());
            double yMin = channels.Min(c => c.Value.Y.Min()), yMax = channels.Max(c => c.Value.Y.Max());
            double xSpan = xMax > xMin ? xMax - xMin : 1, ySpan = yMax > yMin ? yMax - yMin : 1;
            TextRenderer.DrawText(g, yMax.ToString("0.##"), this.Font, new Point(r.X, area.Y), Color.Black);
            TextRenderer.DrawText(g, yMin.ToString("0.##"), this.Font, new Point(r.X, area.Bottom - 12), Color.Black);
            TextRenderer.DrawText(g, xMin.ToString("0.##") + " .. " + xMax.ToString("0.##"), this.Font, new Point(area.X, area.Bottom + 2), Color.Black);
            int legend = 0;
            foreach (KeyValuePair<int, PlotObject> channel in channels)
            {
                Color color = Colors[channel.Key % Colors.Length];
                PointF[] points = channel.Value.X.Select((x, i) => new PointF(
                    area.X + (float)((x - xMin) / xSpan * area.Width),
                    area.Bottom - (float)((channel.Value.Y[i] - yMin) / ySpan * area.Height))).ToArray();
                using (Pen pen = new Pen(color))
                {
                    if (points.Length > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    else
                    {
                        g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                    }
                }
                if (!false.Equals(channel.Value["VisibleInLegend"]))
                {
                    string text = channel.Value["TitleText"] as string ?? channel.Value["Name"] as string ?? "Channel " + channel.Key;
                    TextRenderer.DrawText(g, text, this.Font, new Point(area.Right + 6, area.Y + 16 * legend++), color);
                }
            }
        }
    }
}
