// Stand-in for the designer state (OcxState) an iPlot control keeps in its form's resources: the
// control's properties in the stand-in's properties text ("iPlot properties", then one
// "Channel[21].Name=System.String:ThrustOpen" line each), given as the resource's text.
namespace AxiPlotLibrary
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;

    [TypeConverter(typeof(PlotState.Converter))]
    public class PlotState : System.Windows.Forms.AxHost.State
    {
        internal readonly string[] Lines;

        public PlotState(string properties) : base(new MemoryStream(), 1, false, null)
        {
            this.Lines = properties.Trim().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private class Converter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                return value is string ? new PlotState((string)value) : base.ConvertFrom(context, culture, value);
            }
        }
    }
}
