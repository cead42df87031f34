namespace ZenbeFen.GenericUI.Presentation.DxControls {
    /// <summary>
    /// The end of an axis range.
    /// </summary>
    public enum AxisRangeValueType {
        /// <summary>
        /// Lower end of the range.
        /// </summary>
        Min = 0,
        /// <summary>
        /// Upper end of the range.
        /// </summary>
        Max = 1
    }
}
