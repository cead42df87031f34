namespace ZenbeFen.GenericUI.EddDataTypes
{
    // Typen von Charts.
    public enum EddChartType {
        /// <summary>
        /// Unknown is 0, so it is the default of an unset field.
        /// </summary>
        Unknown,
        Gauge,
        HorizontalBar,
        Scope,
        Strip,
        Sweep,
        VerticalBar
    }
}
