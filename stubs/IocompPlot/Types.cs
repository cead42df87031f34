// Stands in for Iocomp's managed plot component (.NET Plot): its enums, interfaces and licence
// registration. The licence provider records the keys it is given and grants nothing.
namespace Iocomp.Types
{
    public enum BorderStyleControl { None, Flat, Raised, Sunken, Bump, Etched, Rounded }
    public enum PlotPenStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum PlotMarkerStyle { Square, Diamond, Circle, TriangleUp, TriangleDown, TriangleLeft, TriangleRight, Plus, Cross }
    public enum PlotDataViewMouseMode { Normal, Pan, ZoomBox, Cursor }
    public enum ScaleType { Linear, Logarithmic }
    public enum ScaleGeneratorStyle { AA_125, AA_1, Variable }
    public enum TextFormatDoubleStyle { Exponential, Engineering1000, FixedPoint, General }
    public enum PrecisionStyle { Decimals, SignificantDigits }
}

namespace Iocomp.Interfaces
{
    using Iocomp.Classes;

    public interface IScaleDisplayLinear
    {
        bool TextWidthMinAuto { get; set; }
        double TextWidthMinValue { get; set; }
        TextFormatDoubleAll TextFormatting { get; set; }
        int ValueToPixels(double value);
    }

    public interface IPlotMarker
    {
        void Draw(PaintArgs p, int x, int y);
    }
}

namespace Iocomp.Licensing
{
    using System;
    using System.Collections.Generic;

    public static class IocompLicenseProvider
    {
        private static readonly Dictionary<Type, string> keys = new Dictionary<Type, string>();

        /// <summary>Records the key given for the type; it unlocks nothing.</summary>
        public static void AddLicenseKey(Type type, string key)
        {
            lock (keys) keys[type] = key;
        }
    }
}
