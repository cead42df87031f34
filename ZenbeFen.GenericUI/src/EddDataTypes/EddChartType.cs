/*
 * Chart kinds with seven distinct values, Unknown (0) to VerticalBar (6), followed by aliases.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // Typen von Charts.
    public enum EddChartType {
        Unknown,
        Gauge,
        HorizontalBar,
        Scope,
        Strip,
        Sweep,
        VerticalBar,
        /// <summary>
        /// Every alias maps onto one of the seven; TrendGraph and PrimePlot are 4 like Strip, so
        /// they cannot be told apart once assigned.
        /// </summary>
        Line = Strip,
        YTofX = Strip,
        Empty = Unknown,
        ScopeGraph = Scope,
        StripChart = Strip,
        SweepGraph = Sweep,
        HorizontalBarGraph = HorizontalBar,
        VerticalBarGraph = VerticalBar,
        BarChart = VerticalBar,
        TrendGraph = Strip,
        TableGraph = Unknown,
        ChronologicalList = Scope,
        Histogram = HorizontalBar,
        CvOkChart = Gauge,
        Scatter = Unknown,
        Plot = Scope,
        Plot3D = Sweep,
        PrimePlot = Strip,
    }
}
