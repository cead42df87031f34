// Stands in for Iocomp's managed plot component (.NET Plot): the axes, channels, limits, labels and
// markers a plot holds. Each keeps what the code sets; channels keep their points.
namespace Iocomp.Classes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Windows.Forms;
    using Iocomp.Instrumentation.Plotting;
    using Iocomp.Interfaces;
    using Iocomp.Types;

    public class PaintArgs
    {
        public PaintArgs(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
        public Color Color { get; set; }
    }

    public class PlotObject
    {
        private bool visible = true;
        public PlotObject() { Name = string.Empty; TitleText = string.Empty; }
        public string Name { get; set; }
        public string TitleText { get; set; }
        public bool CanFocus { get; set; }
        public bool UserCanEdit { get; set; }
        public bool ContextMenuEnabled { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Plot Plot { get; internal set; }
        protected void Changed() { if (Plot != null) Plot.UIInvalidate(); }
    }

    /// <summary>The plot's objects of one kind, found by index or by name.</summary>
    public class PlotObjectCollection<T> : IEnumerable<T> where T : PlotObject
    {
        private readonly List<T> items = new List<T>();
        private readonly Plot plot;
        internal PlotObjectCollection(Plot plot) { this.plot = plot; }
        public int Count { get { lock (items) return items.Count; } }
        public T this[int index] { get { lock (items) return items[index]; } }
        public T this[string name] { get { lock (items) return items.Find(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public void Add(T item) { item.Plot = plot; lock (items) items.Add(item); plot.UIInvalidate(); }
        public void Remove(T item) { bool removed; lock (items) removed = items.Remove(item); if (removed) { item.Plot = null; plot.UIInvalidate(); } }
        public void Clear() { foreach (T item in this) item.Plot = null; lock (items) items.Clear(); plot.UIInvalidate(); }
        public IEnumerator<T> GetEnumerator() { lock (items) return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal static class ListExtensions
    {
        public static List<T> ToList<T>(this List<T> list) { return new List<T>(list); }
    }

    public class PlotPen
    {
        public PlotPen() { Thickness = 1; Visible = true; }
        public Color Color { get; set; }
        public double Thickness { get; set; }
        public PlotPenStyle Style { get; set; }
        public bool Visible { get; set; }

        internal Pen CreatePen(Color fallback)
        {
            var pen = new Pen(Color.IsEmpty ? fallback : Color, (float)Math.Max(1, Thickness));
            pen.DashStyle = Style == PlotPenStyle.Dash ? DashStyle.Dash : Style == PlotPenStyle.Dot ? DashStyle.Dot
                : Style == PlotPenStyle.DashDot ? DashStyle.DashDot : Style == PlotPenStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
            return pen;
        }
    }

    public class PlotMarker : IPlotMarker
    {
        public PlotMarker() { Size = 4; }
        public int Size { get; set; }
        public PlotMarkerStyle Style { get; set; }
        public bool Visible { get; set; }
        public Color Color { get; set; }

        void IPlotMarker.Draw(PaintArgs p, int x, int y)
        {
            int s = Math.Max(1, Size);
            Point[] shape;
            switch (Style)
            {
                case PlotMarkerStyle.Diamond: shape = new[] { new Point(x, y - s), new Point(x + s, y), new Point(x, y + s), new Point(x - s, y) }; break;
                case PlotMarkerStyle.TriangleUp: shape = new[] { new Point(x, y - s), new Point(x + s, y + s), new Point(x - s, y + s) }; break;
                case PlotMarkerStyle.TriangleDown: shape = new[] { new Point(x, y + s), new Point(x + s, y - s), new Point(x - s, y - s) }; break;
                case PlotMarkerStyle.TriangleLeft: shape = new[] { new Point(x - s, y), new Point(x + s, y - s), new Point(x + s, y + s) }; break;
                case PlotMarkerStyle.TriangleRight: shape = new[] { new Point(x + s, y), new Point(x - s, y - s), new Point(x - s, y + s) }; break;
                default: shape = null; break;
            }
            using (var brush = new SolidBrush(Color.IsEmpty ? p.Color : Color))
            {
                if (shape != null) p.Graphics.FillPolygon(brush, shape);
                else if (Style == PlotMarkerStyle.Circle) p.Graphics.FillEllipse(brush, x - s, y - s, 2 * s, 2 * s);
                else p.Graphics.FillRectangle(brush, x - s, y - s, 2 * s, 2 * s);
            }
        }
    }

    public class PlotTextLayout
    {
        public bool NoClip { get; set; }
        public bool NoWrap { get; set; }
    }

    public class PlotAxisTitle
    {
        public PlotAxisTitle() { Text = string.Empty; Visible = true; TextLayout = new PlotTextLayout(); }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public PlotTextLayout TextLayout { get; private set; }
    }

    /// <summary>Formats scale values by style and precision.</summary>
    public class TextFormatDoubleAll
    {
        public TextFormatDoubleAll() { Style = TextFormatDoubleStyle.General; PrecisionStyle = PrecisionStyle.SignificantDigits; Precision = 3; }
        public TextFormatDoubleStyle Style { get; set; }
        public PrecisionStyle PrecisionStyle { get; set; }
        public int Precision { get; set; }

        public virtual string GetText(double value)
        {
            string digits = PrecisionStyle == PrecisionStyle.Decimals ? "0." + new string('#', Math.Max(1, Precision)) : "G" + Math.Max(1, Precision);
            switch (Style)
            {
                case TextFormatDoubleStyle.Exponential:
                    return value.ToString(PrecisionStyle == PrecisionStyle.Decimals ? digits + "E+0" : "0.##E+0", CultureInfo.CurrentCulture);
                case TextFormatDoubleStyle.Engineering1000:
                    if (value == 0) return "0";
                    int exponent = (int)Math.Floor(Math.Log10(Math.Abs(value)) / 3) * 3;
                    string mantissa = (value / Math.Pow(10, exponent)).ToString(digits, CultureInfo.CurrentCulture);
                    return exponent == 0 ? mantissa : mantissa + "E" + exponent.ToString(CultureInfo.InvariantCulture);
                case TextFormatDoubleStyle.FixedPoint:
                    return value.ToString("F" + Math.Max(0, Precision), CultureInfo.CurrentCulture);
                default:
                    return value.ToString(digits, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>Maps values to pixels along its axis and formats the scale's texts.</summary>
    public class ScaleDisplayLinear : IScaleDisplayLinear
    {
        private readonly PlotAxis axis;
        internal ScaleDisplayLinear(PlotAxis axis) { this.axis = axis; TextFormatting = new TextFormatDoubleAll(); GeneratorStyle = ScaleGeneratorStyle.AA_125; }
        public bool TextWidthMinAuto { get; set; }
        public double TextWidthMinValue { get; set; }
        public ScaleGeneratorStyle GeneratorStyle { get; set; }
        public TextFormatDoubleAll TextFormatting { get; set; }
        public int ValueToPixels(double value) { return axis.ValueToPixels(value); }
    }

    public class PlotAxisTracking
    {
        private readonly PlotAxis axis;
        private bool hasData;
        internal PlotAxisTracking(PlotAxis axis) { this.axis = axis; Enabled = true; }
        public bool Enabled { get; set; }

        /// <summary>Widens the axis range so the value is inside it (while tracking is on).</summary>
        public void NewData(double value)
        {
            if (!Enabled || double.IsNaN(value) || double.IsInfinity(value)) return;
            if (!hasData) { hasData = true; if (value < axis.Min || value > axis.Max) { axis.Min = value; } return; }
            if (value < axis.Min) { axis.Span = axis.Max - value; axis.Min = value; }
            else if (value > axis.Max) axis.Span = value - axis.Min;
        }

        /// <summary>Sets the range to the data of the channels and limits on this axis and turns tracking on.</summary>
        public void ZoomToFitAll()
        {
            Plot plot = axis.Plot;
            if (plot == null) return;
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (PlotChannelBase channel in plot.Channels)
            {
                if (channel.DataCollection.Count == 0) continue;
                if (axis is PlotXAxis && channel.XAxis == axis) { min = Math.Min(min, channel.XMin); max = Math.Max(max, channel.XMax); }
                if (axis is PlotYAxis && channel.YAxis == axis) { min = Math.Min(min, channel.YMinScale); max = Math.Max(max, channel.YMaxScale); }
            }
            foreach (PlotLimitBase limit in plot.Limits)
            {
                var x = limit as PlotLimitLineX;
                var y = limit as PlotLimitLineY;
                if (x != null && axis is PlotXAxis && limit.XAxis == axis) { min = Math.Min(min, x.XReference); max = Math.Max(max, x.XReference); }
                if (y != null && axis is PlotYAxis && limit.YAxis == axis) { min = Math.Min(min, y.YReference); max = Math.Max(max, y.YReference); }
            }
            Enabled = true;
            if (double.IsInfinity(min)) return;
            axis.Min = min;
            axis.Span = max > min ? max - min : 1;
        }

        internal void Reset() { hasData = false; }
    }

    public class PlotAxis : PlotObject
    {
        private double min, span = 10;
        private ScaleType scaleType;

        public PlotAxis() { Title = new PlotAxisTitle(); ScaleDisplay = new ScaleDisplayLinear(this); Tracking = new PlotAxisTracking(this); }
        public PlotAxisTitle Title { get; private set; }
        public int DockOrder { get; set; }
        public string DockDataViewName { get; set; }
        public ScaleDisplayLinear ScaleDisplay { get; private set; }
        public PlotAxisTracking Tracking { get; private set; }
        public double Min { get { return min; } set { min = value; Changed(); } }
        public double Span { get { return span; } set { span = value; Changed(); } }
        public double Max { get { return min + span; } }
        public ScaleType ScaleType { get { return scaleType; } set { scaleType = value; Changed(); } }
        public Rectangle Bounds { get; internal set; }
        internal int PixelStart { get; set; }
        internal int PixelLength { get; set; }
        internal virtual bool Reversed { get { return false; } }

        internal double Fraction(double value)
        {
            double lo = min, hi = min + span;
            if (scaleType == ScaleType.Logarithmic && lo > 0 && hi > 0 && value > 0) { lo = Math.Log10(lo); hi = Math.Log10(hi); value = Math.Log10(value); }
            return hi == lo ? 0 : (value - lo) / (hi - lo);
        }

        internal double ValueAt(double fraction)
        {
            if (scaleType == ScaleType.Logarithmic && min > 0 && min + span > 0)
                return Math.Pow(10, Math.Log10(min) + fraction * (Math.Log10(min + span) - Math.Log10(min)));
            return min + fraction * span;
        }

        public int ValueToPixels(double value)
        {
            double f = Math.Max(-10, Math.Min(10, Fraction(value)));
            return Reversed ? PixelStart + PixelLength - (int)Math.Round(f * PixelLength) : PixelStart + (int)Math.Round(f * PixelLength);
        }
    }

    public class PlotXAxis : PlotAxis { }

    public class PlotYAxis : PlotAxis
    {
        internal override bool Reversed { get { return true; } }
    }

    public class PlotDataView : PlotObject { }

    public class PlotLabelBase : PlotObject
    {
        private string text = string.Empty;
        public PlotLabelBase() { Font = Control.DefaultFont; }
        public string Text { get { return text; } set { text = value ?? string.Empty; Changed(); } }
        public Font Font { get; set; }
        public int DockOrder { get; set; }
        public string DockDataViewName { get; set; }
    }

    public class PlotLabelBasic : PlotLabelBase { }

    public class PlotLimitBase : PlotObject
    {
        public string XAxisName { get; set; }
        public string YAxisName { get; set; }
        public PlotXAxis XAxis { get { return Plot == null ? null : Plot.XAxes[XAxisName] ?? (Plot.XAxes.Count > 0 ? Plot.XAxes[0] : null); } }
        public PlotYAxis YAxis { get { return Plot == null ? null : Plot.YAxes[YAxisName] ?? (Plot.YAxes.Count > 0 ? Plot.YAxes[0] : null); } }
        internal virtual void Draw(PaintArgs p, Rectangle area) { }
    }

    public class PlotLimitLineBase : PlotLimitBase
    {
        public PlotLimitLineBase() { Line = new PlotPen(); }
        public PlotPen Line { get; private set; }
    }

    public class PlotLimitLineX : PlotLimitLineBase
    {
        public double XReference { get; set; }
        internal override void Draw(PaintArgs p, Rectangle area)
        {
            if (XAxis == null || !Line.Visible) return;
            int x = XAxis.ValueToPixels(XReference);
            using (Pen pen = Line.CreatePen(Color.Red)) p.Graphics.DrawLine(pen, x, area.Top, x, area.Bottom);
        }
    }

    public class PlotLimitLineY : PlotLimitLineBase
    {
        public double YReference { get; set; }
        internal override void Draw(PaintArgs p, Rectangle area)
        {
            if (YAxis == null || !Line.Visible) return;
            int y = YAxis.ValueToPixels(YReference);
            using (Pen pen = Line.CreatePen(Color.Red)) p.Graphics.DrawLine(pen, area.Left, y, area.Right, y);
        }
    }

    public class PlotDataPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public bool Null { get; set; }
        public bool Empty { get; set; }
    }

    public class PlotDataPointTraceXY : PlotDataPoint
    {
        public PlotDataPointTraceXY() { Marker = new PlotMarker(); }
        public PlotMarker Marker { get; set; }
    }

    public class PlotDataCollection
    {
        private readonly List<PlotDataPoint> points = new List<PlotDataPoint>();
        public int Count { get { lock (points) return points.Count; } }
        public PlotDataPoint this[int index] { get { lock (points) return points[index]; } }
        public void RemoveAt(int index) { lock (points) points.RemoveAt(index); }
        public void Clear() { lock (points) points.Clear(); }
        internal void Add(PlotDataPoint point) { lock (points) points.Add(point); }
        internal PlotDataPoint[] ToArray() { lock (points) return points.ToArray(); }
    }

    /// <summary>A channel: its points, the axes it is drawn on, its trace pen and markers.</summary>
    public class PlotChannelBase : PlotObject
    {
        private readonly PlotDataCollection data = new PlotDataCollection();

        public PlotChannelBase() { Color = Color.Blue; SendXAxisTrackingData = true; SendYAxisTrackingData = true; Trace = new PlotPen { Thickness = 2 }; Markers = new PlotMarker(); }
        public string XAxisName { get; set; }
        public string YAxisName { get; set; }
        public Color Color { get; set; }
        public bool SendXAxisTrackingData { get; set; }
        public bool SendYAxisTrackingData { get; set; }
        public PlotDataCollection DataCollection { get { return data; } }
        public PlotPen Trace { get; private set; }
        public PlotMarker Markers { get; private set; }
        public bool XYSwapped { get; set; }
        public int IndexLast { get { return data.Count - 1; } }
        public int IndexDrawStart { get { return 0; } }
        public int IndexDrawStop { get { return data.Count - 1; } }
        public PlotXAxis XAxis { get { return Plot == null ? null : Plot.XAxes[XAxisName] ?? (Plot.XAxes.Count > 0 ? Plot.XAxes[0] : null); } }
        public PlotYAxis YAxis { get { return Plot == null ? null : Plot.YAxes[YAxisName] ?? (Plot.YAxes.Count > 0 ? Plot.YAxes[0] : null); } }

        public double XMin { get { return Extreme(p => p.X, Math.Min); } }
        public double XMax { get { return Extreme(p => p.X, Math.Max); } }
        public double YMinScale { get { return Extreme(p => p.Y, Math.Min); } }
        public double YMaxScale { get { return Extreme(p => p.Y, Math.Max); } }

        public virtual void Clear() { data.Clear(); Changed(); }
        public double GetX(int index) { return data[index].X; }
        public double GetY(int index) { return data[index].Y; }

        public int AddXY(double x, double y)
        {
            PlotDataPoint point = CreatePoint();
            point.X = x; point.Y = y;
            data.Add(point);
            Track(x, y);
            Changed();
            return data.Count - 1;
        }

        protected virtual PlotDataPoint CreatePoint() { return new PlotDataPoint(); }

        protected void Track(double x, double y)
        {
            if (SendXAxisTrackingData && XAxis != null) XAxis.Tracking.NewData(x);
            if (SendYAxisTrackingData && YAxis != null) YAxis.Tracking.NewData(y);
        }

        internal void Draw(PaintArgs p)
        {
            PlotXAxis xAxis = XAxis;
            PlotYAxis yAxis = YAxis;
            if (!Visible || xAxis == null || yAxis == null) return;
            p.Color = Trace.Color.IsEmpty ? Color : Trace.Color;
            if (Trace.Visible)
            {
                using (Pen pen = Trace.CreatePen(Color))
                {
                    Point? last = null;
                    foreach (PlotDataPoint point in data.ToArray())
                    {
                        if (point.Null || point.Empty) { last = null; continue; }
                        var current = new Point(xAxis.ValueToPixels(point.X), yAxis.ValueToPixels(point.Y));
                        if (XYSwapped) current = new Point(current.Y, current.X);
                        if (last.HasValue) p.Graphics.DrawLine(pen, last.Value, current);
                        last = current;
                    }
                }
            }
            DrawMarkers(p, xAxis, yAxis, Markers);
        }

        protected virtual void DrawMarkers(PaintArgs p, PlotXAxis xAxis, PlotYAxis yAxis, PlotMarker markers)
        {
            if (!markers.Visible) return;
            foreach (PlotDataPoint point in data.ToArray())
            {
                if (point.Null || point.Empty) continue;
                ((IPlotMarker)markers).Draw(p, xAxis.ValueToPixels(point.X), yAxis.ValueToPixels(point.Y));
            }
        }

        private double Extreme(Func<PlotDataPoint, double> value, Func<double, double, double> pick)
        {
            double result = double.NaN;
            foreach (PlotDataPoint point in data.ToArray())
                if (!point.Null && !point.Empty) result = double.IsNaN(result) ? value(point) : pick(result, value(point));
            return double.IsNaN(result) ? 0 : result;
        }
    }

    public class PlotChannelTrace : PlotChannelBase { }

    public class PlotChannelTraceXY : PlotChannelBase
    {
        public PlotDataPointTraceXY this[int index] { get { return (PlotDataPointTraceXY)DataCollection[index]; } }
        protected override PlotDataPoint CreatePoint() { return new PlotDataPointTraceXY(); }

        public void AddDataArray(double[] xValues, double[] yValues)
        {
            int count = Math.Min(xValues.Length, yValues.Length);
            for (int i = 0; i < count; i++) AddXY(xValues[i], yValues[i]);
        }
    }

    /// <summary>A fixed number of points at fixed X intervals, written in turn and wrapping at the end.</summary>
    public class PlotChannelSweepInterval : PlotChannelBase
    {
        private int sweepCount;
        private double xStart, xInterval = 1;

        public PlotChannelSweepInterval() { RetraceLine = new PlotPen(); }
        public bool ClearOnRetrace { get; set; }
        public PlotPen RetraceLine { get; private set; }
        public double SweepXStart { get { return xStart; } set { xStart = value; PlaceX(); } }
        public double SweepXInterval { get { return xInterval; } set { xInterval = value; PlaceX(); } }
        public bool SweepYDefaultNull { get; set; }
        public double SweepYDefaultValue { get; set; }
        public int SweepIndex { get; private set; }
        public int SweepCount { get { return sweepCount; } set { sweepCount = Math.Max(0, value); Clear(); } }
        public PlotDataPoint this[int index] { get { return DataCollection[index]; } }

        public override void Clear()
        {
            DataCollection.Clear();
            for (int i = 0; i < sweepCount; i++) DataCollection.Add(new PlotDataPoint { X = SweepXStart + i * SweepXInterval, Y = SweepYDefaultValue, Null = SweepYDefaultNull });
            SweepIndex = 0;
            Changed();
        }

        private void PlaceX() { for (int i = 0; i < DataCollection.Count; i++) DataCollection[i].X = xStart + i * xInterval; Changed(); }

        public void SetY(int index, double y) { DataCollection[index].Y = y; Changed(); }

        public void Add(double y)
        {
            if (sweepCount == 0) return;
            if (SweepIndex >= sweepCount)
            {
                SweepIndex = 0;
                if (ClearOnRetrace) for (int i = 0; i < sweepCount; i++) DataCollection[i].Null = true;
            }
            PlotDataPoint point = DataCollection[SweepIndex];
            point.Y = y; point.Null = false; point.Empty = false;
            Track(point.X, y);
            SweepIndex++;
            Changed();
        }
    }
}
